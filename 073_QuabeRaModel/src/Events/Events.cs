/*
 * Message types passed through the event publisher between view models. Each carries the objects
 * given to its constructor, and the private setters keep those payloads fixed after creation.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.Model.Interfaces;

namespace QuabeRa.Model.Events
{
    /// <summary>
    /// Carries no data; its arrival alone is the signal.
    /// </summary>
    public class LibraryItemChangedEvent
    {
        public LibraryItemChangedEvent()
        {

        }
    }

    /// <summary>
    /// The Open and New variants carry the same payload type, so only the message class tells a
    /// subscriber which one happened.
    /// </summary>
    public class OpenRestModelEvent
    {
        public OpenRestModelEvent(IRestModelViewModel viewModel)
        {
            this.ViewModel = viewModel;
        }

        public IRestModelViewModel ViewModel { get; private set; }
    }

    public class NewRestModelEvent
    {
        public NewRestModelEvent(IRestModelViewModel viewModel)
        {
            this.ViewModel = viewModel;
        }

        public IRestModelViewModel ViewModel { get; private set; }
    }

    public class OpenWebApiModelEvent
    {
        public OpenWebApiModelEvent(IWebApiModelViewModel viewModel)
        {
            this.ViewModel = viewModel;
        }

        public IWebApiModelViewModel ViewModel { get; private set; }
    }

    public class NewWebApiModelEvent
    {
        public NewWebApiModelEvent(IWebApiModelViewModel viewModel)
        {
            this.ViewModel = viewModel;
        }

        public IWebApiModelViewModel ViewModel { get; private set; }
    }

    /// <summary>
    /// Pairs a project module object with the schema view model that shows it.
    /// </summary>
    public class OpenProjectModelEvent
    {
        public OpenProjectModelEvent(IModuleObject project, ISchemaViewModel viewModel)
        {
            this.Project = project;
            this.ViewModel = viewModel;
        }
        public IModuleObject Project { get; private set; }
        public ISchemaViewModel ViewModel { get; private set; }
    }

    /// <summary>
    /// FormModel sends this when its SelectedEditor becomes non-null. Every FormModel also listens
    /// for it, so it can drop its own selection when another editor is chosen.
    /// </summary>
    public class PropertyEditorSelectedEvent
    {
        public PropertyEditorSelectedEvent(IPropertyEditor editor)
        {
            this.Editor = editor;
        }

        public IPropertyEditor Editor { get; private set; }
    }

    /// <summary>
    /// Sent by FormModel's double-click command, and only while an editor is selected.
    /// </summary>
    public class PropertyEditorDoubleClickedEvent
    {
        public PropertyEditorDoubleClickedEvent(IPropertyEditor editor)
        {
            this.Editor = editor;
        }

        public IPropertyEditor Editor { get; private set; }
    }

    public class AddNewEditorClickedEvent
    {
        public AddNewEditorClickedEvent(IFormModel formModel)
        {
            this.FormModel = formModel;
        }

        public IFormModel FormModel { get; private set; }
    }

    public class RelationshipSelectedEvent
    {
        public RelationshipSelectedEvent(IRelationship relationship)
        {
            this.Relationship = relationship;
        }

        public IRelationship Relationship { get; private set; }
    }
}

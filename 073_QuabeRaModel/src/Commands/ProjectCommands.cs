/*
 * Defines the schema designer's commands. Each class pairs an image name and a caption with a
 * CanExecute check and an Execute that calls one method of the schema view model passed to its
 * constructor. The checks read view model state on every call. Save needs pending changes,
 * relationship and form commands need a selected item, the relationship tools need more than one
 * form, and most editor commands need a selected editor. Two option commands derive from
 * RestModelCommandBase instead and work against a REST model view model. ShowListDetailViewCommand
 * keeps state: its CanExecute stores the current list-detail setting, and Execute inverts it.
 */
using QuabeRa.Commands;
using QuabeRa.Model.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Model.Commands
{
    /// <summary>
    /// Base for the schema commands. It only fixes the view model type that subclasses reach
    /// through Control.
    /// </summary>
    public abstract class SchemaCommandBase : CommandControl<ISchemaViewModel>
    {
        public SchemaCommandBase(ISchemaViewModel viewModel) : base(viewModel)
        {
        }
    }
    public class ProjectModelSaveCommand : SchemaCommandBase
    {
        public ProjectModelSaveCommand(ISchemaViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName => "Save";

        public override string Caption => "Save";

        /// <summary>
        /// Enabled only while the view model reports NeedSave, so Save is offered only when there
        /// is something to write.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.NeedSave;
        }

        public override void Execute()
        {
            Control.Save();
        }
    }

    public class ProjectModelCloseCommand : SchemaCommandBase
    {
        public ProjectModelCloseCommand(ISchemaViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName => "Close";

        public override string Caption => "Close";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }
    }
    public class ProjectModelEditCommand : SchemaCommandBase
    {
        public ProjectModelEditCommand(ISchemaViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName => "Details";

        public override string Caption => "Edit";

        /// <summary>
        /// Always enabled; Edit is passed straight to the view model with no selection check.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Edit();
        }
    }

    public class ProjectModelNewCommand : SchemaCommandBase
    {
        public ProjectModelNewCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "New";

        public override string SvgImageName => "New";

        /// <summary>
        /// Enabled while IsNew() returns false. Once the view model reports a new project, the
        /// command stays disabled until that changes.
        /// </summary>
        public override bool CanExecute()
        {
            return !Control.IsNew();
        }

        public override void Execute()
        {
            Control.New();
        }
    }

    public class ProjectModelOpenCommand : SchemaCommandBase
    {
        public ProjectModelOpenCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Open";

        public override string SvgImageName => "Open";

        /// <summary>
        /// Always enabled; opening a project has no precondition in this class.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Open();
        }
    }
    public class ProjectModelDeleteCommand : SchemaCommandBase
    {
        public ProjectModelDeleteCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Delete";

        public override string SvgImageName => "Delete";

        /// <summary>
        /// Depends entirely on the view model's CanDelete flag, so whatever the view model checks
        /// before deleting decides when the button is live.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.CanDelete;
        }

        public override void Execute()
        {
            Control.Delete();
        }
    }

    public class GenerateFromJsonCommand : SchemaCommandBase
    {
        public GenerateFromJsonCommand(ISchemaViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName => "Generate";

        public override string Caption => "Create from Json";

        /// <summary>
        /// Both the availability and the action are left to the view model: CanRunJsonGenerator
        /// decides whether the generator may run, and RunJsonGenerator runs it.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.CanRunJsonGenerator();
        }

        public override void Execute()
        {
            Control.RunJsonGenerator();
        }
    }

    public class ModelCloseCommand : SchemaCommandBase
    {
        public ModelCloseCommand(ISchemaViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName => "Close";

        public override string Caption => "Close";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            
        }
    }
    public class EnableSelectionToolCommand : SchemaCommandBase
    {
        public EnableSelectionToolCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Select";

        public override string Caption => "Select";

        /// <summary>
        /// Enabled only while the selection tool is off, so the command acts as a switch into
        /// selection mode. SelectToolCommand uses the opposite check with the same action.
        /// </summary>
        public override bool CanExecute()
        {
            return !Control.IsSelectionToolEnabled();
        }

        public override void Execute()
        {
            Control.SelectionToolEnable();
        }
    }
    public class EditRelationshipCommand : SchemaCommandBase
    {
        public EditRelationshipCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Edit";

        public override string Caption => "Edit";

        /// <summary>
        /// Enabled only while IsRelationshipSelected is true, which is the condition under which
        /// SelectedRelationship is read in Execute.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.IsRelationshipSelected;
        }

        public override void Execute()
        {
            // Passes the view model's own SelectedRelationship back into EditRelationship, rather
            // than taking a relationship from the command.
            Control.EditRelationship(Control.SelectedRelationship);
        }
    }
    public class EnableOneToOneCommand : SchemaCommandBase
    {
        public EnableOneToOneCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "OneOneRelationship";

        public override string Caption => "One To One";

        /// <summary>
        /// The relationship tools need at least two forms to connect. With one form the check is 1
        /// &gt; 1, which is false; with two forms it is 2 &gt; 1, which is true. Project and Forms
        /// are read on every call.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.Project.Forms.Count() > 1;
        }

        public override void Execute()
        {
            Control.OneToOneToolEnable();
        }
    }
    public class EnableOneToManyCommand : SchemaCommandBase
    {
        public EnableOneToManyCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "OneManyRelationship";

        public override string Caption => "One To Many";

        /// <summary>
        /// Uses the same two-form rule as EnableOneToOneCommand.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.Project.Forms.Count() > 1;
        }

        public override void Execute()
        {
            Control.OneToManyToolEnable();
        }
    }
    public class EnableManyToManyCommand : SchemaCommandBase
    {
        public EnableManyToManyCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "ManyManyRelationship";

        public override string Caption => "Many To Many";

        /// <summary>
        /// Uses the same two-form rule; the action is the view model's ManyToManyEnable.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.Project.Forms.Count() > 1;
        }

        public override void Execute()
        {
            Control.ManyToManyEnable();
        }
    }
    public class RemoveRelationshipCommand : SchemaCommandBase
    {
        public RemoveRelationshipCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "LinkDelete";

        public override string Caption => "Remove";

        /// <summary>
        /// Uses the same IsRelationshipSelected check as EditRelationshipCommand.
        /// </summary>
        public override bool CanExecute()
        {
            return (Control.IsRelationshipSelected);
        }

        public override void Execute()
        {
            // Removes whatever the view model currently holds as SelectedRelationship.
            Control.RemoveRelationship(Control.SelectedRelationship);
        }
    }

    public class FormEditCommand : SchemaCommandBase
    {
        public FormEditCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "FormEdit";

        public override string Caption => "Edit";

        /// <summary>
        /// Like the other form commands in this file, enabled only while IsFormSelected is true.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.IsFormSelected;
        }

        public override void Execute()
        {
            Control.EditForm();
        }
    }

    public class FormOptionsCommand : SchemaCommandBase
    {
        public FormOptionsCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "FormOption";

        public override string Caption => "Options";

        public override bool CanExecute()
        {
            return Control.IsFormSelected;
        }

        public override void Execute()
        {
        }
    }

    /// <summary>
    /// Although it sits among the schema commands, this class binds to IRestModelViewModel through
    /// RestModelCommandBase. It is enabled by that view model's HasFormOptions.
    /// </summary>
    public class FormShowOptionsCommand : RestModelCommandBase
    {
        public FormShowOptionsCommand(IRestModelViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Settings";

        public override string Caption => "Options";

        public override bool CanExecute()
        {
            return Control.HasFormOptions;
        }

        public override void Execute()
        {
            Control.ShowFormOptions();
        }
    }

    public class FormRemoveCommand : SchemaCommandBase
    {
        public FormRemoveCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "FormRemove";

        public override string Caption => "Remove";

        /// <summary>
        /// Needs a selected form, so RemoveForm has a target.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.IsFormSelected;
        }

        public override void Execute()
        {
            Control.RemoveForm();
        }
    }
    public class ShowListDetailViewCommand : SchemaCommandBase
    {
        public ShowListDetailViewCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "ListDetail";

        public override string Caption => "Show List and Detail";

        /// <summary>
        /// CanExecute has a side effect. When a form is selected, it stores the form's current
        /// list-detail setting in Value, and Execute relies on that stored value.
        /// </summary>
        public override bool CanExecute()
        {
            if (Control.IsFormSelected)
            {
                // The parameterless ShowFormListDetail reads the current setting; the overload
                // with a bool argument in Execute writes it.
                Value = Control.ShowFormListDetail();
                return true;
            }
            return false;
        }

        public override void Execute()
        {
            // Casts Value to bool and passes the inverse, so a stored true becomes false and a
            // stored false becomes true. The precondition is that CanExecute has already run with
            // a form selected, so that Value holds a bool.
            Control.ShowFormListDetail(!(bool) Value);
        }
    }
    public class ShowDefaultPropertyValuesCommand : SchemaCommandBase
    {
        public ShowDefaultPropertyValuesCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Subheadline";

        public override string Caption => "Default Property Values";

        /// <summary>
        /// Needs a selected form before the view model shows its property default values.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.IsFormSelected;
        }

        public override void Execute()
        {
            Control.ShowPropertyDefaultValues();
        }
    }
    public class EditorEditCommand : SchemaCommandBase
    {
        public EditorEditCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "EditorEdit";

        public override string Caption => "Edit";

        /// <summary>
        /// Edit, Remove and Tooltips depend on IsEditorSelected, while EditorAddCommand needs only
        /// a selected form.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.IsEditorSelected;
        }

        public override void Execute()
        {
            Control.EditEditor();
        }
    }

    public class EditorAddCommand : SchemaCommandBase
    {
        public EditorAddCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "EditorAdd";

        public override string Caption => "Add";

        public override bool CanExecute()
        {
            // Adding an editor needs only a selected form, not a selected editor.
            return Control.IsFormSelected;
        }

        public override void Execute()
        {
            Control.AddEditor();
        }
    }

    public class EditorRemoveCommand : SchemaCommandBase
    {
        public EditorRemoveCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "EditorRemove";

        public override string Caption => "Remove";

        public override bool CanExecute()
        {
            return Control.IsEditorSelected;
        }

        public override void Execute()
        {
            Control.RemoveEditor();
        }
    }

    public class EditorTooltipsCommand : SchemaCommandBase
    {
        public EditorTooltipsCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Tooltips";

        public override string Caption => "Tooltips";

        public override bool CanExecute()
        {
            return Control.IsEditorSelected;
        }

        public override void Execute()
        {
            Control.ShowEditorToolTips();
        }
    }
    public class EditorRulesCommand : SchemaCommandBase
    {
        public EditorRulesCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Rules";

        public override string Caption => "Rules";

        /// <summary>
        /// Rules, Items and Formula do not check IsEditorSelected. Their availability is decided
        /// wholly by the view model's HasRules, HasItems and IsCalcField.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.HasRules();
        }

        public override void Execute()
        {
            Control.ShowEditorRules();
        }
    }

    public class EditorItemsCommand : SchemaCommandBase
    {
        public EditorItemsCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "EditorItems";

        public override string Caption => "Items";

        public override bool CanExecute()
        {
            return Control.HasItems();
        }

        public override void Execute()
        {
            Control.ShowEditorItems();
        }
    }

    public class EditorFormulaCommand : SchemaCommandBase
    {
        public EditorFormulaCommand(ISchemaViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Formulas";

        public override string Caption => "Formula";

        public override bool CanExecute()
        {
            return Control.IsCalcField();
        }

        public override void Execute()
        {
            Control.ShowCalcExpression();
        }
    }

    /// <summary>
    /// Like FormShowOptionsCommand, this binds to IRestModelViewModel and is enabled by
    /// HasEditorOptions.
    /// </summary>
    public class EditorOptionsCommand : RestModelCommandBase
    {
        public EditorOptionsCommand(IRestModelViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName => "Settings";

        public override string Caption => "Options";

        public override bool CanExecute()
        {
            return Control.HasEditorOptions;
        }

        public override void Execute()
        {
            Control.ShowEditorOptions();
        }
    }
}

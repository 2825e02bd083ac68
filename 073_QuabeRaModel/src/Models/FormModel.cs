/*
 * A diagram node view model for one form. It binds once to an IForm and mirrors the form's name,
 * type description, key and properties, keeping them in step through the form's PropertyChanged
 * and through publisher events for added and removed properties. The publisher also coordinates
 * editor selection across all form models: choosing an editor here broadcasts
 * PropertyEditorSelectedEvent, and every other form model clears its own selection. Construction
 * registers with EventPublisher and Dispose unregisters, so each instance must be disposed to stop
 * receiving events.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Events;
using QuabeRa.Core.Interfaces;
using QuabeRa.Model.Events;
using QuabeRa.Model.Interfaces;
using QuabeRa.Model.Visuals;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;

namespace QuabeRa.Model.Models
{
    public class FormModel : NodeViewModelBase, IFormModel, IEventListener<FormPropertyAddedEvent>, IEventListener<FormPropertyRemovedEvent>, IEventListener<PropertyEditorSelectedEvent>, IEventListener<FormClearPropertySelectionEvent>
    {
        private IForm form;
        private string boId;
        private string name;
        private string formType;
        private int _ZIndex;
        private double modelWidth = 240;
        private double modelHeight = 150;
        private IPropertyEditor selectedEditor;
        private bool isCollapsed;

        /// <summary>
        /// Starts collapsed with an empty editor list. Deserialization uses this parameterless form
        /// and binds the form later through AddForm.
        /// </summary>
        public FormModel()
        {
            this.IsCollapsed = true;
            this.Editors = new ObservableCollection<IPropertyEditor>();
            this.EditorDoubleClickCommand = new DelegateCommand(OnEditorDoubleClick);
            this.GridClickedCommand = new DelegateCommand(OnGridClickedEvent);
            this.DeleteEditorCommand = new DelegateCommand(OnDeleteEditorEvent);
            EventPublisher.RegisterListener(this);
        }

        public FormModel(IForm form) : this()
        {
            AddForm(form);
        }

        public DelegateCommand EditorDoubleClickCommand { get; private set; }
        public DelegateCommand GridClickedCommand { get; private set; }
        public DelegateCommand DeleteEditorCommand { get; private set; }

        /// <summary>
        /// Binds only the first form; later calls return at once, so a model never switches forms.
        /// Forms that are not IFormType get the Grid type description. BoId is the form's key as
        /// text, which FormsGraphSource uses to find the form again after loading.
        /// </summary>
        public void AddForm(IForm form)
        {
            if (this.form != null)
            {
                return;
            }
            this.form = form;
            this.Name = this.form.Name;
            if (form is IFormType)
            {
                this.FormType = ((IFormType)form).FormType.GetDescription();
            }
            else
            {
                this.FormType = FormObjectType.Grid.GetDescription();
            }
            this.BoId = form.GetKey().ToString();

            // Copies the properties present now; later additions and removals arrive through the
            // Handle methods.
            form.Properties.ForEach((c) =>
            {
                this.Editors.Add(c);
            });
            this.form.PropertyChanged += Form_PropertyChanged;
        }
        public IForm Form
        {
            get { return this.form; }
        }

        public string BoId
        {
            get
            {
                return this.boId;
            }

            set
            {
                if (this.boId != value)
                {
                    this.boId = value;
                    this.OnPropertyChanged("BoId");
                }
            }
        }

        /// <summary>
        /// Unlike BoId, the private setters for Name and FormType raise PropertyChanged even when
        /// the value is unchanged.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            private set
            {
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }

        public string FormType
        {
            get
            {
                return this.formType;
            }

            private set
            {
                this.formType = value;
                this.OnPropertyChanged("FormType");
            }
        }

        /// <summary>
        /// Reads as 0 whatever was set, so every form node writes the same ZIndex when serialized.
        /// </summary>
        public int ZIndex
        {
            get { return 0; }
            set
            {
                _ZIndex = value;
            }
        }

        public double ModelWidth
        {
            get
            {
                return this.modelWidth;
            }

            set
            {
                this.modelWidth = value;
                OnPropertyChanged("ModelWidth");
            }
        }

        public double ModelHeight
        {
            get
            {
                return this.modelHeight;
            }

            set
            {
                this.modelHeight = value;
                OnPropertyChanged("ModelHeight");
            }
        }

        public IPropertyEditor SelectedEditor
        {
            get { return selectedEditor; }
            set
            {
                // The field is updated before the event is sent. This model's own
                // Handle(PropertyEditorSelectedEvent) therefore sees a matching editor and keeps
                // it, while other form models clear theirs. Setting null sends no event.
                if (selectedEditor != value)
                {
                    selectedEditor = value;
                    if (value != null)
                    {
                        EventPublisher.SendEvent(new PropertyEditorSelectedEvent(selectedEditor));
                    }
                    OnPropertyChanged("SelectedEditor");
                }
            }
        }

        public ObservableCollection<IPropertyEditor> Editors { get; set; }

        public bool IsCollapsed
        {
            get { return isCollapsed; }
            set
            {
                if (isCollapsed != value)
                {
                    isCollapsed = value;
                    OnPropertyChanged("IsCollapsed");
                }
            }
        }

        private void OnEditorDoubleClick(object sender)
        {
            if (SelectedEditor != null)
            {
                EventPublisher.SendEvent(new PropertyEditorDoubleClickedEvent(SelectedEditor));
            }
        }

        /// <summary>
        /// The command parameter must be the DataGrid itself, because sender is cast to it to move
        /// keyboard focus there.
        /// </summary>
        private void OnGridClickedEvent(object sender)
        {
            if (SelectedEditor != null)
            {
                ((DataGrid)sender).Focus();
            }
        }

        /// <summary>
        /// Removes and deletes the property from the form only. Editors shrinks only when the
        /// matching FormPropertyRemovedEvent for this form arrives.
        /// </summary>
        private void OnDeleteEditorEvent(object sender)
        {
            if (SelectedEditor != null)
            {
                this.form.Properties.Remove(SelectedEditor, deleteItem: true);
            }
        }

        /// <summary>
        /// Only Name and FormType are mirrored; the FormType branch reads the form through
        /// IFormType.
        /// </summary>
        private void Form_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name")
            {
                this.Name = form.Name;
            }
            else if (e.PropertyName == "FormType")
            {
                this.FormType = ((IFormType)form).FormType.GetDescription();
            }

        }

        /// <summary>
        /// Events for other forms are filtered out by ObjectId, and all events are ignored until a
        /// form is bound.
        /// </summary>
        public void Handle(FormPropertyAddedEvent message)
        {
            if (this.form != null && message.Form.ObjectId == form.ObjectId)
            {
                this.Editors.Add(message.Editor);
            }
        }

        public void Handle(FormPropertyRemovedEvent message)
        {
            if (this.form != null && message.Form.ObjectId == form.ObjectId)
            {
                this.Editors.Remove(message.Editor);
            }
        }

        /// <summary>
        /// Clears this model's selection when another editor is picked anywhere; setting null here
        /// sends no further event.
        /// </summary>
        public void Handle(PropertyEditorSelectedEvent message)
        {
            if (this.SelectedEditor != null && message.Editor != this.SelectedEditor)
            {
                this.SelectedEditor = null;
            }
        }

        /// <summary>
        /// Drops the selection unconditionally, without sending a PropertyEditorSelectedEvent.
        /// </summary>
        public void Handle(FormClearPropertySelectionEvent message)
        {
            this.SelectedEditor = null;
        }

        /// <summary>
        /// Detaches from the form and the publisher before base disposal, so a disposed model stops
        /// changing its Editors or selection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.form != null)
            {
                this.form.PropertyChanged -= Form_PropertyChanged;
            }
            EditorDoubleClickCommand = null;
            GridClickedCommand = null;
            DeleteEditorCommand = null;
            EventPublisher.UnregisterListener(this);
            base.Dispose(disposing);
        }

        #region IMyModel Members

        /// <summary>
        /// Forwards the interface Position to the diagram node's base Position.
        /// </summary>
        Point IFormModel.Position
        {
            get { return base.Position; }
            set { base.Position = value; }
        }

        #endregion
    }
}

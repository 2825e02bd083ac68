/*
 * Shows an overlay on a diagram for a form model. When ContextItem becomes an IFormModel, the
 * control and its add-editor button become visible and the settings pane is hidden; otherwise the
 * control hides itself. The add command is bound for the whole class. When a Diagram is set and
 * the context holds a form model, executing it publishes an AddNewEditorClickedEvent.
 * OnApplyTemplate looks up the template parts and replays the context change, because ContextItem
 * may be set before the template exists.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams.Extensions;
using QuabeRa.Utils;
using QuabeRa.Model.Events;
using QuabeRa.Utils.Events;
using QuabeRa.Model.Interfaces;
using QuabeRa.Model.Controls;
using QuabeRa.Model.Commands;

namespace QuabeRa.Model.Visuals
{

    public class FormAdditionalContent : Control
    {
        /// <summary>
        /// Every change of ContextItem is routed through OnContextItemPropertyChanged to the
        /// instance's OnContextItemChanged.
        /// </summary>
        public static readonly DependencyProperty ContextItemProperty = DependencyProperty.Register("ContextItem", typeof(object), typeof(FormAdditionalContent), new PropertyMetadata(null, OnContextItemPropertyChanged));
        /// <summary>
        /// Diagram has no change callback. Setting it later does not re-evaluate visibility until
        /// ContextItem changes or the template is applied again.
        /// </summary>
        public static readonly DependencyProperty DiagramProperty = DependencyProperty.Register(
          "Diagram", typeof(FormDiagram), typeof(FormAdditionalContent),
          new PropertyMetadata(null));
        /// <summary>
        /// Template parts stay null until OnApplyTemplate finds them, and each use checks for null.
        /// </summary>
        protected SettingsPane settingsPane;
        protected FrameworkElement addEditor;

        static FormAdditionalContent()
        {

            // The class-level binding attaches AddCommand once for all instances. The static
            // handlers below dispatch the command to the sending instance.
            CommandManager.RegisterClassCommandBinding(
              typeof(FormAdditionalContent),
              new CommandBinding(
                ModelDiagramCommands.AddCommand,
                new ExecutedRoutedEventHandler(OnAddCommand), new CanExecuteRoutedEventHandler(OnCanExecuteAdd)));
        }

        public FormAdditionalContent()
        {

        }

        public FormDiagram Diagram
        {
            get { return (FormDiagram)this.GetValue(DiagramProperty); }
            set { this.SetValue(DiagramProperty, value); }
        }


        public object ContextItem
        {
            get { return this.GetValue(ContextItemProperty); }
            set
            {
                this.SetValue(ContextItemProperty, value);
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Parts are found by name. A part that is missing, or of another type, leaves its
            // field null.
            this.settingsPane = this.GetTemplateChild("settingsPane") as SettingsPane;

            this.addEditor = this.GetTemplateChild("AddEditorButton") as FrameworkElement;
            // A ContextItem set before the template was applied could not update the parts then,
            // so the change is replayed here with a null old value.
            if (this.ContextItem != null)
            {
                this.OnContextItemChanged(this.ContextItem, null);
            }
        }

        protected void OnAdd()
        {
            var formModel = this.ContextItem as IFormModel;

            // Nothing is published when the context item is not a form model.
            if (formModel != null)
            {
                EventPublisher.SendEvent(new AddNewEditorClickedEvent(formModel));
            }
        }

        protected void OnCanAdd(CanExecuteRoutedEventArgs e)
        {
            // CanExecute is only ever set to true here. For any other item it keeps the value it
            // came in with.
            if (this.ContextItem is IFormModel)
            {
                e.CanExecute = true;
            }
        }

        protected void OnContextItemChanged(object newValue, object oldValue)
        {
            // A diagram that hides its settings pane hides this control whatever the item is. With
            // no Diagram set, visibility follows the item alone.
            if (this.Diagram != null && this.Diagram.ShowSettingsPane == false)
            {
                this.Visibility = Visibility.Hidden;
                return;
            }
            if (newValue is IFormModel)
            {
                this.Visibility = Visibility.Visible;

                if (this.addEditor != null)
                {
                    this.addEditor.Visibility = Visibility.Visible;
                }
                if (this.settingsPane != null)
                {
                    // The settings pane is made transparent and click-through rather than
                    // collapsed.
                    this.settingsPane.Opacity = 0;
                    this.settingsPane.IsHitTestVisible = false;
                }
            }
            else
            {
                this.Visibility = Visibility.Hidden;
            }
        }

        private static void OnAddCommand(object sender, ExecutedRoutedEventArgs e)
        {
            FormAdditionalContent formAdditionalContent = sender as FormAdditionalContent;
            // Without a Diagram the command does nothing, which matches OnCanExecuteAdd reporting
            // false in that case.
            if (formAdditionalContent != null && formAdditionalContent.Diagram != null )
            {
                formAdditionalContent.OnAdd();
            }
        }

        private static void OnCanExecuteAdd(object sender, CanExecuteRoutedEventArgs e)
        {
            FormAdditionalContent formAdditionalContent = sender as FormAdditionalContent;
            if (formAdditionalContent != null && formAdditionalContent.Diagram != null)
            {
                formAdditionalContent.OnCanAdd(e);
            }
            else
            {
                e.CanExecute = false;
            }
        }

        private static void OnContextItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FormAdditionalContent formAdditionalContent = d as FormAdditionalContent;

            if (formAdditionalContent != null)
            {
                formAdditionalContent.OnContextItemChanged(e.NewValue, e.OldValue);
            }
        }
    }
}

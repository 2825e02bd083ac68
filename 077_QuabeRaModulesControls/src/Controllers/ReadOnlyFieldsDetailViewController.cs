/*
 * Shows the read-only property editors of a detail view as bold, grey, disabled controls.
 * Activation styles editors whose controls already exist and subscribes the rest to
 * ControlCreated, so each control is styled once it appears. The
 * IModelListViewGridFormatRuleSettings interface declared here only defines a hidden string
 * setting and has no logic.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using System;
using System.ComponentModel;
using System.Drawing;

namespace QuabeRa.Modules.Controls.Controllers
{
    public interface IModelListViewGridFormatRuleSettings
    {
        [Category("Layout")]
        [Browsable(false)]
        string GridFormattingSettings { get; set; }
    }

    public class ReadOnlyFieldsDetailViewController : ViewController<DetailView>
    {
        private IContainer components;

        public ReadOnlyFieldsDetailViewController()
        {
            InitializeComponent();
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            // Controls may be created after activation, so editors without one are styled later
            // from their ControlCreated event.
            foreach (var item in View.GetItems<WinPropertyEditor>())
            {
                if (item.Control != null)
                    SetupReadOnlyStyle(item);
                else
                    item.ControlCreated += propertyEditor_ControlCreated;
            }
        }

        void propertyEditor_ControlCreated(object sender, EventArgs e)
        {
            SetupReadOnlyStyle((WinPropertyEditor)sender);
        }

        /// <summary>
        /// Acts only when the editor has a control and AllowEdit is false; editable fields are left
        /// unchanged.
        /// </summary>
        void SetupReadOnlyStyle(WinPropertyEditor propertyEditor)
        {
            if (propertyEditor != null && propertyEditor.Control != null && propertyEditor.AllowEdit == false)
            {
                // Bold is set on both the read-only and the disabled appearance, because the
                // control is disabled below and these editors can draw with either of them.
                if (propertyEditor.Control is DateTimeEdit)
                {
                    var t = (DateTimeEdit)propertyEditor.Control;
                    t.Properties.AppearanceReadOnly.Font = new Font(propertyEditor.Control.Font, FontStyle.Bold);
                    t.Properties.AppearanceDisabled.Font = new Font(propertyEditor.Control.Font, FontStyle.Bold);
                }
                else if (propertyEditor.Control is IntegerEdit)
                {
                    var t = (IntegerEdit)propertyEditor.Control;
                    t.Properties.AppearanceReadOnly.Font = new Font(propertyEditor.Control.Font, FontStyle.Bold);
                    t.Properties.AppearanceDisabled.Font = new Font(propertyEditor.Control.Font, FontStyle.Bold);
                }
                else if (propertyEditor.Control is EnumEdit)
                {
                    var t = (EnumEdit)propertyEditor.Control;
                    t.Properties.AppearanceReadOnly.Font = new Font(propertyEditor.Control.Font, FontStyle.Bold);
                    t.Properties.AppearanceDisabled.Font = new Font(propertyEditor.Control.Font, FontStyle.Bold);
                    // Enum editors also use the read-only appearance and switch to the
                    // HideTextEditor style, so no text can be typed in.
                    t.Properties.UseReadOnlyAppearance = true;
                    t.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                }

                // Applies to every read-only editor type: light grey background, bold font, and
                // Enabled false so the control takes no input.
                propertyEditor.Control.BackColor = ColorTranslator.FromHtml("#f2f2f2 ");
                propertyEditor.Control.Font = new Font(propertyEditor.Control.Font, FontStyle.Bold);
                propertyEditor.Control.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}

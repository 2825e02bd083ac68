/*
 * Builds and wires an editor panel for one nozzle's inputs, which are laid out in a scrolling
 * stack above a message panel and a help panel. The constructor only creates and arranges the
 * editors; BindData then attaches them to a NozzleViewModel and an ExchViewModel. Once bound, the
 * reinforcing-pad editors are enabled or disabled from the nozzle's repad choice, and two links
 * open the parent part or the nozzle neck in a separate form.
 */
using DevExpress.XtraEditors;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public class NozzleEditControl : XtraUserControl
    {
        private readonly UnitlessImageComboBoxEdit nozzleTypeEdit = new UnitlessImageComboBoxEdit();
        private readonly UnitlessImageComboBoxEdit hasRepadEdit = new UnitlessImageComboBoxEdit();
        private readonly UnitlessImageComboBoxEdit includeBlindEdit = new UnitlessImageComboBoxEdit();
        /// <summary>
        /// Both pad editors use fixed display names rather than names taken from data annotations.
        /// </summary>
        private readonly MeasurableTextEdit repadWidthEdit = new MeasurableTextEdit { DisplayName = "Pad width", DataAnnotationDisplayNameDisabled = true };
        private readonly MeasurableTextEdit repadThicknessEdit = new MeasurableTextEdit { DisplayName = "Pad thickness", DataAnnotationDisplayNameDisabled = true };
        private readonly MeasurableTextEdit nozzleOutwardWeldLegEdit = new MeasurableTextEdit();
        private readonly MeasurableTextEdit padWeldLegEdit = new MeasurableTextEdit();
        private readonly XtraScrollableControl editorPanel = new XtraScrollableControl { Dock = DockStyle.Fill, Padding = new Padding(10, 10, 0, 0) };
        private readonly MessagePanel msgPanel = new MessagePanel { Dock = DockStyle.Bottom };
        private readonly HelpPanel helpPanel = new HelpPanel { Dock = DockStyle.Bottom };
        private readonly MyLinkLabel ParentComponentLink = new MyLinkLabel();
        private readonly MyLinkLabel NozzleNeckLink = new MyLinkLabel();

        private System.ComponentModel.IContainer components = null;


        public NozzleEditControl()
        {
            // Layout is suspended while editors and panels are added, and ResumeLayout(false)
            // resumes it without forcing an immediate layout pass.
            SuspendLayout();

            // The "Program" entry comes first, followed by the description of each listed
            // NozzleType value.
            nozzleTypeEdit.Editor.AddStringItems("Program", NozzleType.FromComponent.Description(), NozzleType.ToStandardFlush.Description(), NozzleType.ToStandardSelf.Description(),
                NozzleType.ToStandardOutward.Description(), NozzleType.ToExact.Description(), NozzleType.FromExact.Description(), NozzleType.ReinforcingPad.Description(), NozzleType.SelfReinforced.Description());
            // These items carry bool values, unlike the string items used by the other two combo
            // boxes.
            includeBlindEdit.Editor.Properties.Items.AddRange(new[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem { Description = "Yes", Value = true }, new DevExpress.XtraEditors.Controls.ImageComboBoxItem { Description = "No", Value = false } });
            nozzleTypeEdit.Editor.Properties.DropDownRows = 12;
            hasRepadEdit.Editor.AddStringItems("Program", "Yes", "No");
            editorPanel.AddControlStack(new Control[] { nozzleTypeEdit, nozzleOutwardWeldLegEdit, hasRepadEdit, repadWidthEdit, repadThicknessEdit, padWeldLegEdit, includeBlindEdit, NozzleNeckLink, ParentComponentLink }, 100, 120);
            // WinForms docks from the end of the collection backward, so helpPanel settles at the
            // bottom first and msgPanel sits above it. editorPanel comes first in the array so
            // that it fills whatever space remains.
            Controls.AddRange(new Control[] { editorPanel, msgPanel, helpPanel });
            helpPanel.LinkControls(editorPanel);
            msgPanel.Color = Color.FromArgb(250, 250, 250);
            Appearance.BackColor = Color.FromArgb(250, 250, 250);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ResumeLayout(false);
        }


        public void BindData(NozzleViewModel nozzle, ExchViewModel exchViewModel)
        {

            ParentComponentLink.Click += (s, a) =>
            {
                var view = new PartUserControlForm();
                view.Show(nozzle.ParentPart, exchViewModel);
                ParentComponentLink.Refresh();
            };

            NozzleNeckLink.Click += (s, a) =>
            {
                var view = new PartUserControlForm();
                view.Show(nozzle.NeckViewModel, exchViewModel);
                NozzleNeckLink.Refresh();
            };

            includeBlindEdit.BindData(nameof(NozzleViewModel.IncludeBlindInput), nozzle);
            nozzleTypeEdit.BindData(nameof(NozzleViewModel.NozzleTypeInput), nozzle);
            hasRepadEdit.BindData(nameof(NozzleViewModel.HasRepadInput), nozzle);
            // The width editor shares the "ThicknessUom" unit property with the thickness editor,
            // so both pad dimensions display in one unit.
            repadWidthEdit.BindData("WidthInput", "ThicknessUom", "WidthCalc", nozzle.RepadViewModel);
            repadThicknessEdit.BindData("ThicknessInput", "ThicknessUom", "ThicknessCalc", nozzle.RepadViewModel);
            nozzleOutwardWeldLegEdit.BindData(nameof(NozzleViewModel.OutwardFilletWeldLegInput), nameof(NozzleViewModel.LengthU), nameof(NozzleViewModel.OutwardFilletWeldLegCalc), nozzle);
            padWeldLegEdit.BindData(nameof(NozzleViewModel.PadFilletWeldLegInput), nameof(NozzleViewModel.LengthU), nameof(NozzleViewModel.PadFilletWeldLegCalc), nozzle);
            // The message list is wrapped in a BindingList so that the message panel can bind to
            // it.
            msgPanel.BindData(new BindingList<MessageViewModel>(nozzle.MessageList), exchViewModel);

            // This handler refreshes the pad editors when the selection changes, without waiting
            // for the output-update callback below.
            hasRepadEdit.Editor.SelectedValueChanged += (s, a) => RepadEditsEnabled();

            // The action runs against the nozzle's current values, so links and enabled states
            // follow the latest calculated output.
            this.ExecuteOnOutputUpdated(exchViewModel, () =>
            {
                RepadEditsEnabled();
                ParentComponentLink.Visible = nozzle.ParentPartIdOutput != null;
                // If ParentPart or its Name is null, the null-conditional chain leaves the text as
                // just "View ".
                ParentComponentLink.Text = $"View {nozzle.ParentPart?.Name?.ToTitleCase()}";
                // The neck link appears only when a neck id exists and its view model is a
                // CylinderViewModel. Any other neck type keeps the link hidden.
                NozzleNeckLink.Visible = nozzle.NeckId != null && nozzle.NeckViewModel is CylinderViewModel;
                NozzleNeckLink.Text = "View Nozzle Neck";
            });

            void RepadEditsEnabled()
            {
                // Any value except exactly "No" enables the editors. For example, "Yes", "Program"
                // and null all give true, and only "No" gives false.
                repadWidthEdit.Enabled = nozzle.HasRepadInput != "No";
                // Thickness and pad weld leg copy the width editor's state, so all three pad
                // editors always switch together.
                repadThicknessEdit.Enabled = repadWidthEdit.Enabled;
                padWeldLegEdit.Enabled = repadWidthEdit.Enabled;
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not components exists, so child controls in Controls
            // are still disposed by the base control.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NozzleEditControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NozzleEditControl";
            this.Size = new System.Drawing.Size(284, 514);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

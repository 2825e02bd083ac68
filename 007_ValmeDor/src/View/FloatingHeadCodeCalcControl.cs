/*
 * Shows the design-code calculations for a shell-and-tube exchanger's floating-head parts, and an
 * editor for whichever of those parts is selected. When the control loads it subscribes to the
 * view model's output updates. Each update gathers the calculation view models of the floating
 * head flanges, backing rings and dished-only heads and hands them to the base control. It also
 * watches the bar selector. On each change it swaps the left pane of the split container for an
 * editor that matches the selected part's type.
 */
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.View
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using ValmeDor.ViewModels;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FloatingHeadCodeCalcControl : CodeCalcControl
    {
        private System.ComponentModel.IContainer components;

        public FloatingHeadCodeCalcControl(ShellTubeViewModel shellTubeViewModel)
        {
            InitializeComponent();

            // Both subscriptions are made only once the control has loaded, not while it is being
            // constructed.
            this.Load += (s, a) =>
            {
                this.ExecuteOnOutputUpdated(shellTubeViewModel, () =>
                {
                    var calcViewModels = new List<IPrintableCodeCalc>();

                    // The list is rebuilt from scratch on every output update, always in the order
                    // flanges, backing rings, dished heads; parts whose calculation view model is
                    // still null are skipped.
                    calcViewModels.AddRange(shellTubeViewModel.PartsInput.OfType<FloatingHeadFlangeViewModel>()
                        .Where(x => x.CodeCalcViewModel != null)
                        .Select(y => y.CodeCalcViewModel));

                    calcViewModels.AddRange(shellTubeViewModel.PartsInput.OfType<FloatingHeadBackingRingViewModel>()
                        .Where(x => x.CodeCalcViewModel != null)
                        .Select(y => y.CodeCalcViewModel));

                    calcViewModels.AddRange(shellTubeViewModel.PartsInput.OfType<DishedOnlyHeadViewModel>()
                        .Where(x => x.CodeCalcViewModel != null)
                        .Select(y => y.CodeCalcViewModel));

                    SetCalcViewModels(calcViewModels);
                });


                barEditItem1.ExecuteOnEditValueChanged(() =>
                {
                    var selectedItem = barEditItem1.EditValue as PartViewModel;

                    // A cleared selection, or a value that is not a PartViewModel, leaves the
                    // current editor in place.
                    if (selectedItem == null)
                    {
                        return;
                    }

                    // Drawing stays suspended from here to ResumeDrawing, so the old editor's
                    // removal and the new one's docking show as one repaint.
                    this.SuspendDrawing();

                    // The previous editor is disposed as well as removed, so switching parts does
                    // not leave old controls or their bindings alive.
                    splitContainer1.Panel1.Controls.ClearAndDispose();
                    PartUserControl nozzleEditControl = null;

                    if (selectedItem is FloatingHeadFlangeViewModel)
                    {
                        nozzleEditControl = new FloatingHeadFlangeUserControl
                        {
                            ExchViewModel = shellTubeViewModel
                        };
                    }

                    if (selectedItem is FloatingHeadBackingRingViewModel)
                    {
                        nozzleEditControl = new FloatingHeadBackingRingUserControl
                        {
                            ExchViewModel = shellTubeViewModel
                        };
                    }

                    // Unlike the two floating-head editors, the dished head editor gets no
                    // ExchViewModel property; it receives the exchanger only through BindData
                    // below.
                    if (selectedItem is DishedOnlyHeadViewModel)
                    {
                        nozzleEditControl = new DishedHeadUserControl();
                    }

                    nozzleEditControl.BindData(selectedItem, shellTubeViewModel);

                    // Drops the editor's own panel border, since the editor now sits inside the
                    // split container pane.
                    nozzleEditControl.panelControl1.BorderStyle = BorderStyles.NoBorder;


                    splitContainer1.Panel1.Controls.AddWithDockStyleFill(nozzleEditControl);

                    this.ResumeDrawing();
                });
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.splitContainer1.Appearance.Options.UseBackColor = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.LookAndFeel.SkinName = "Office 2013";
            this.splitContainer1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainer1.Size = new System.Drawing.Size(883, 590);
            // 
            // CylinderCodeCalcControl
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CylinderCodeCalcControl";
            this.Size = new System.Drawing.Size(883, 616);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

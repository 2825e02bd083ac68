/*
 * Shows the design-code calculations for an exchanger's nozzles, with an editor for the selected
 * nozzle and a button that opens a nozzle loading dialog. The dialog button is wired in the
 * constructor. The calculation list and the editor swap are wired on Load. The calculation list
 * includes only nozzles whose calculation view model is non-null. It is rebuilt on every output
 * update. Each selection change disposes the previous NozzleEditControl and binds a new one to the
 * chosen nozzle and the exchanger.
 */
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.View
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using ValmeDor.ViewModels;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class NozzleCodeCalcControl : CodeCalcControl
    {
        private System.ComponentModel.IContainer components;

        public override string EditButtonCaption
        {
            get
            {
                return "Edit Nozzle";
            }
        }

        public NozzleCodeCalcControl(ExchViewModel exchViewModel)
        {
            InitializeComponent();

            // button1 is made visible and given its handler here, so it works before Load runs.
            button1.Visibility = BarItemVisibility.Always;

            button1.Caption = "Nozzle Loading";
            button1.ItemClick += (s, e) =>
            {
                // The selection is read at click time; with no nozzle selected the click does
                // nothing.
                var nozzle = barEditItem1.EditValue as NozzleViewModel;

                if (nozzle == null)
                {
                    return;
                }

                NozzleLoadingForm form = new NozzleLoadingForm(nozzle.CodeCalcViewModel);
                // Opens the loading form modally, with this control as owner, so it blocks until
                // the dialog closes.
                form.ShowDialog(this);
            };


            this.Load += (s, a) =>
            {
                this.ExecuteOnOutputUpdated(exchViewModel, () =>
                {
                    var calcViewModels = new List<IPrintableCodeCalc>();

                    calcViewModels.AddRange(exchViewModel.Nozzles
                        .Where(x => x.CodeCalcViewModel != null)
                        .Select(y => y.CodeCalcViewModel));

                    SetCalcViewModels(calcViewModels);
                });


                barEditItem1.ExecuteOnEditValueChanged(() =>
                {
                    var selectedItem = barEditItem1.EditValue as NozzleViewModel;

                   
                    // The editor is added to the pane before BindData runs, and the previous one
                    // is disposed first, so only one NozzleEditControl lives in the pane.
                    splitContainer1.Panel1.Controls.ClearAndDispose();
                    var nozzleEditControl = new NozzleEditControl();
                    splitContainer1.Panel1.Controls.AddWithDockStyleFill(nozzleEditControl);

                    nozzleEditControl.BindData(selectedItem, exchViewModel);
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

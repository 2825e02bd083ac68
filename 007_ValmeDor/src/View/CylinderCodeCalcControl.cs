/*
 * Shows code-calculation rows for cylinders, elliptical heads, flat cover plates and cones, and
 * lets the user open an editor for the chosen part. When Load fires, two handlers are registered,
 * and both use the view model passed to the constructor. One rebuilds the printable calc rows
 * whenever the view model's output updates. The other replaces the editor in the split container's
 * first panel whenever the bar edit item's value changes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ValmeDor.Properties;

namespace ValmeDor.View
{
    public class CylinderCodeCalcControl : CodeCalcControl
    {
        private System.ComponentModel.IContainer components;

        public override string EditButtonCaption { get; } = "Edit Cylinder / Head";
        public CylinderCodeCalcControl(ExchViewModel exchViewModel)
        {
            InitializeComponent();

            // Neither handler exists before Load, so output updates or selection changes before
            // then do nothing here.
            this.Load += (s, a) =>
            {
                this.ExecuteOnOutputUpdated(exchViewModel, () =>
                {
                    // Cylinders and flat cover plates are listed only when ParentNozzleId is null.
                    // Heads and cones are listed whenever they have a calc view model.
                    var calcViewModelRows = exchViewModel.PartsInput.OfType<CylinderViewModel>()
                        .Where(x => x.CodeCalcViewModel != null && x.ParentNozzleId == null)
                        .Select(y => (IPrintableCodeCalc)y.CodeCalcViewModel).ToList();

                    calcViewModelRows.AddRange(exchViewModel.PartsInput.OfType<EllipticalHeadViewModel>().Where(x => x.CodeCalcViewModel != null)
                        .Select(y => (IPrintableCodeCalc)y.CodeCalcViewModel).ToList());
                    calcViewModelRows.AddRange(exchViewModel.PartsInput.OfType<FlatCoverPlateViewModel>()
                        .Where(x => x.CodeCalcViewModel != null && x.ParentNozzleId == null)
                        .Select(y => (IPrintableCodeCalc)y.CodeCalcViewModel).ToList());
                    calcViewModelRows.AddRange(exchViewModel.PartsInput.OfType<ConeViewModel>().Where(x => x.CodeCalcViewModel != null)
                        .Select(y => (IPrintableCodeCalc)y.CodeCalcViewModel).ToList());
                    
                    // OrderBy is stable, so rows with equal DatumStart keep the order cylinders,
                    // heads, plates, cones. A null Part gives a null key, which the default
                    // comparer sorts first.
                    SetCalcViewModels(calcViewModelRows.OrderBy(x => x.Part?.DatumStart).ToList());
                });
                barEditItem1.ExecuteOnEditValueChanged(() =>
                {
                    // Paired with ResumeDrawing below, this brackets removing the old editor and
                    // adding the new one.
                    this.SuspendDrawing();
                    var subModel = barEditItem1.EditValue as PartViewModel;
                    // Each child control is cast to UserControl while it is disposed.
                    foreach (UserControl c in splitContainer1.Panel1.Controls)
                    {
                        c.Dispose();
                    }
                    splitContainer1.Panel1.Controls.ClearAndDispose();
                    PartUserControl newControl = null;
                    // The editor type follows the runtime type of the selected part, so each of
                    // the four part view models gets its matching editor.
                    if (subModel is CylinderViewModel cylinderViewModel)
                    {
                        newControl = new CylinderUserControl();
                    }
                    if (subModel is EllipticalHeadViewModel ellipticalHeadViewModel)
                    {
                        newControl = new EllipticalHeadUserControl();
                    }
                    if (subModel is FlatCoverPlateViewModel flatCoverPlateViewModel)
                    {
                        newControl = new FlatCoverPlateUserControl();
                    }
                    if (subModel is ConeViewModel coneViewModel)
                    {
                        newControl = new ConeUserControl();
                    }
                    // The editor is bound to both the selected part and the shared exchanger view
                    // model.
                    newControl.BindData(subModel, exchViewModel);
                    newControl.panelControl1.BorderStyle = BorderStyles.NoBorder;
                    splitContainer1.Panel1.Controls.AddWithDockStyleFill(newControl);
                    this.ResumeDrawing();
                });
            };
        }

               
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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


        #endregion
    }
}

/*
 * Lists the design-code calculations for every header box of an air cooler that has one, and opens
 * an editor for the header box picked in the bar selector. Both hooks are attached on Load. The
 * calculation list is refreshed on each output update of the air cooler view model.
 */
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public class HeaderBoxCodeCalcControl : CodeCalcControl
    {
        /// <summary>
        /// Replaces the base control's edit button text for this view.
        /// </summary>
        public override string EditButtonCaption { get; } = "Edit Header";

        private System.ComponentModel.IContainer components;

        public HeaderBoxCodeCalcControl(AirCoolerViewModel airCoolerViewModel)
        {
            InitializeComponent();

            this.Load += (s, a) =>
            {
                this.ExecuteOnOutputUpdated(airCoolerViewModel, () =>
                {
                    var calcViewModels = new List<IPrintableCodeCalc>();

                    calcViewModels.AddRange(airCoolerViewModel.HeaderBoxViewModelList
                        .Where(x => x.CodeCalcViewModel != null)
                        .Select(y => y.CodeCalcViewModel));

                    SetCalcViewModels(calcViewModels);
                });


                barEditItem1.ExecuteOnEditValueChanged(() =>
                {
                    // The "as" cast gives null for anything that is not a HeaderBoxViewModel, and
                    // that value is passed to BindData unchanged.
                    var selectedItem = barEditItem1.EditValue as HeaderBoxViewModel;

                   
                    // The old editor is disposed and a new one is docked before binding, so each
                    // selection gets a fresh HeaderBoxEditControl.
                    splitContainer1.Panel1.Controls.ClearAndDispose();
                    var editControl = new HeaderBoxEditControl();
                    splitContainer1.Panel1.Controls.AddWithDockStyleFill(editControl);

                    editControl.BindData(selectedItem, airCoolerViewModel);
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
            this.SuspendLayout();
            // 
            // HeaderBoxCodeCalcControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HeaderBoxCodeCalcControl";
            this.Size = new System.Drawing.Size(507, 418);
            this.ResumeLayout(false);
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// Code-calc screen for the flanges of an exchanger.
    /// </summary>
    public class FlangeCodeCalcControl : CodeCalcControl
    {
        public override string EditButtonCaption { get; } = "Edit Flange";

        public FlangeCodeCalcControl(ExchViewModel exchViewModel)
        {
            Load += (s, a) =>
            {
                this.ExecuteOnOutputUpdated(exchViewModel, () =>
                {
                    SetCalcViewModels(exchViewModel.PartsInput.OfType<FlangeViewModel>()
                        .Where(x => x.CodeCalcViewModel != null)
                        .Select(x => (IPrintableCodeCalc)x.CodeCalcViewModel).ToList());
                });

                barEditItem1.ExecuteOnEditValueChanged(() =>
                {
                    splitContainer1.Panel1.Controls.ClearAndDispose();
                    if (!(barEditItem1.EditValue is FlangeViewModel flange))
                        return;
                    var editControl = new FlangeUserControl { ExchViewModel = exchViewModel };
                    editControl.BindData(flange, exchViewModel);
                    splitContainer1.Panel1.Controls.AddWithDockStyleFill(editControl);
                });
            };
        }
    }
}

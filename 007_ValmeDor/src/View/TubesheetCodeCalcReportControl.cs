using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The tubesheet code-calculation report of a shell-and-tube exchanger.
    /// </summary>
    public class TubesheetCodeCalcReportControl : XtraUserControl
    {
        private readonly CodeCalcRichEditControl _reportControl = new CodeCalcRichEditControl { Dock = DockStyle.Fill };

        public TubesheetCodeCalcReportControl(ShellTubeViewModel shellTubeViewModel)
        {
            Controls.Add(_reportControl);
            Load += (s, a) => this.ExecuteOnOutputUpdated(shellTubeViewModel, () =>
            {
                var calc = shellTubeViewModel.TubesheetCodeCalcViewModel as IPrintableCodeCalc;
                if (calc == null)
                    return;
                using (var report = new MemoryStream())
                {
                    calc.CreateOutputReport(report);
                    _reportControl.richEditControl1.LoadDocument(report);
                }
            });
        }
    }
}

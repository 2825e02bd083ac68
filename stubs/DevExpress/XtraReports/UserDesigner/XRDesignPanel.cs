// Stand-in for DevExpress, which no registry serves: the panel of the report designer. The stand-in has no design
// surface: it holds the opened report and passes its commands to the registered handlers, the first that can handle a
// command running it, as the designer's toolbar would.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public class XRDesignPanel : Panel
    {
        private readonly List<ICommandHandler> _handlers = new List<ICommandHandler>();

        public XtraReport Report { get; private set; }

        public ReportState ReportState { get; set; }

        public void OpenReport(XtraReport report)
        {
            Report = report;
            ReportState = ReportState.Opening;
        }

        public void AddCommandHandler(ICommandHandler handler)
        {
            _handlers.Insert(0, handler);
        }

        public void ExecCommand(ReportCommand command, object[] args = null)
        {
            foreach (var handler in _handlers)
            {
                bool useNextHandler = true;
                if (handler.CanHandleCommand(command, ref useNextHandler))
                    handler.HandleCommand(command, args);
                if (!useNextHandler)
                    return;
            }
        }
    }
}

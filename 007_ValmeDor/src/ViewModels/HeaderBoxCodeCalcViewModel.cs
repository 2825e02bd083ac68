/*
 * Builds an RTF report for a header box checked to ASME VIII Div. 1 Appendix 13, and exposes the
 * print link taken from that document. CreateOutputReport writes a bold title and lets the nested
 * hot-corroded view model add its own sections before saving to the caller's stream. SetUomSystem
 * passes the unit system on to that nested model.
 */
using System.IO;
using ValmeDor.Calc;
using Newtonsoft.Json;
using DevExpress.XtraPrinting;

namespace ValmeDor.ViewModels
{
    public class HeaderBoxCodeCalcViewModel : MeasurableViewModel, IPrintableCodeCalc
    {
        [JsonIgnore]
        public PrintableComponentLink PrintLink { get; private set; }

        public App13HeaderBoxCodeCalcViewModel HotCorrodedApp13HeaderBoxCodeCalcViewModel { get; set; } = new App13HeaderBoxCodeCalcViewModel();
        
        public PartViewModel Part { get; set; }

        public string ExchViewModelItemNo { get; set; }

 
        public void CreateOutputReport(Stream stream)
        {
            var doc = new RtfDocumentServer(this);
            PrintLink = doc.GetPrintLink();

            // If Part is null, string concatenation treats it as empty, so the title begins with "
            // for ".
            doc.AddBoldLine(Part?.Name + " for " + ExchViewModelItemNo +" - ASME Section VIII Division 1, Appendix 13");

            HotCorrodedApp13HeaderBoxCodeCalcViewModel.CreateReport(doc);

            doc.SaveToStream(stream);
        }

        public override void SetUomSystem(Units.UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            HotCorrodedApp13HeaderBoxCodeCalcViewModel.SetUomSystem(args);
        }
    }
}

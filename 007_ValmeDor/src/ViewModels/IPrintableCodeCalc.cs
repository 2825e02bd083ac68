/*
 * Contract for code calculations that expose a part and a print link, and write their report into
 * a caller's stream.
 */
using DevExpress.XtraPrinting;
using ValmeDor.Calc.Enums;
using System.IO;

namespace ValmeDor.ViewModels
{
    public interface IPrintableCodeCalc
    {
        string ExchViewModelItemNo { get; set; }

        PartViewModel Part { get; }

        PrintableComponentLink PrintLink { get; }

        void CreateOutputReport(Stream stream);
    }
}

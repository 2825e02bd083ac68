/*
 * Contract for output controls that supply DevExpress printable component links.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;

namespace ValmeDor.View
{
    internal interface IPrintableOutputControl
    {
        List<PrintableComponentLink> PrintLinks { get; }
    }
}

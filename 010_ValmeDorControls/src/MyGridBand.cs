/*
 * A banded-grid band whose Caption is built from CaptionWithoutUom, a line break, then Uom in
 * brackets; a null Uom yields empty brackets.
 */
using DevExpress.XtraGrid.Views.BandedGrid;
using ValmeDor.Units;
using System.ComponentModel;

namespace ValmeDor.Controls
{
    public class MyGridBand : GridBand
    {
        [Browsable(false)]
        public override string Caption
        {
            get
            {
                return string.Format("{0}\n[{1}]", CaptionWithoutUom, Uom);
            }
        }

        public string CaptionWithoutUom { get; set; }

        [Browsable(false)]
        public UomController Uom { get; set; }
    }
}

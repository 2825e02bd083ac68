// Stand-in for DevExpress, which no registry serves: base of everything a print link draws on a page.
using System;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class Brick : IDisposable
    {
        /// <summary>Where the brick was drawn, in the units of the page.</summary>
        public RectangleF Rect { get; set; }

        public virtual void Dispose()
        {
        }
    }
}

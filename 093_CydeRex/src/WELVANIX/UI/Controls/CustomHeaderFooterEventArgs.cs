using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// The three texts of a printed grid's page header (left, middle, right), which a handler of
    /// XtraGridHelper.CustomHeaderFooter may change before the page header is built.
    /// </summary>
    public class CustomHeaderFooterEventArgs : EventArgs
    {
        public string HeaderALeftText { get; set; }
        public string HeaderBMiddleText { get; set; }
        public string HeaderCRightText { get; set; }
    }
}

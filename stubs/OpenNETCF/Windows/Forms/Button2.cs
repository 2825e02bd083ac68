// Stand-in for OpenNETCF.Windows.Forms, which no registry serves: the handheld screens' image button, a WinForms Button whose text and image alignments are OpenNETCF's.
using System;
using OpenNETCF.Drawing;

namespace OpenNETCF.Windows.Forms
{
    public class Button2 : System.Windows.Forms.Button
    {
        public new ContentAlignment2 ImageAlign
        {
            get { return ToAlignment2(base.ImageAlign); }
            set { base.ImageAlign = ToAlignment(value); }
        }

        public new ContentAlignment2 TextAlign
        {
            get { return ToAlignment2(base.TextAlign); }
            set { base.TextAlign = ToAlignment(value); }
        }

        static System.Drawing.ContentAlignment ToAlignment(ContentAlignment2 value)
        {
            return (System.Drawing.ContentAlignment)Enum.Parse(typeof(System.Drawing.ContentAlignment), value.ToString());
        }

        static ContentAlignment2 ToAlignment2(System.Drawing.ContentAlignment value)
        {
            return (ContentAlignment2)Enum.Parse(typeof(ContentAlignment2), value.ToString());
        }
    }
}

// Stand-in for OpenNETCF.Windows.Forms, which no registry serves: a WinForms CheckBox that keeps the colour set for its box.
using System.Drawing;

namespace OpenNETCF.Windows.Forms
{
    public class CheckBox2 : System.Windows.Forms.CheckBox
    {
        public Color CheckBoxColor { get; set; }
    }
}

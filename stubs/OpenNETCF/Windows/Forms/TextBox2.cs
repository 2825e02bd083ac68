// Stand-in for OpenNETCF.Windows.Forms, which no registry serves: a WinForms TextBox whose character casing is OpenNETCF's.
namespace OpenNETCF.Windows.Forms
{
    public class TextBox2 : System.Windows.Forms.TextBox
    {
        public new CharacterCasing CharacterCasing
        {
            get { return (CharacterCasing)base.CharacterCasing; }
            set { base.CharacterCasing = (System.Windows.Forms.CharacterCasing)value; }
        }
    }
}

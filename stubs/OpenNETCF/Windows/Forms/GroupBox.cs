// Stand-in for OpenNETCF.Windows.Forms, which no registry serves: the framed group of controls, a WinForms GroupBox.
namespace OpenNETCF.Windows.Forms
{
    public class GroupBox : System.Windows.Forms.GroupBox
    {
    }
}

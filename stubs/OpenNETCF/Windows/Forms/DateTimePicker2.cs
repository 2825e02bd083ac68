// Stand-in for OpenNETCF.Windows.Forms, which no registry serves: the handheld date picker, a WinForms DateTimePicker.
namespace OpenNETCF.Windows.Forms
{
    public class DateTimePicker2 : System.Windows.Forms.DateTimePicker
    {
    }
}

// Stand-in for OpenNETCF.Windows.Forms, which no registry serves: the handler of a LinkLabel2's LinkClicked.
namespace OpenNETCF.Windows.Forms
{
    public delegate void LinkLabel2LinkClickedEventHandler(object sender, LinkLabel2LinkClickedEventArgs e);
}

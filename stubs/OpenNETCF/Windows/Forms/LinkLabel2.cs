// Stand-in for OpenNETCF.Windows.Forms, which no registry serves: a WinForms LinkLabel whose whole text is the link; a click on it raises LinkClicked with the LinkData set.
namespace OpenNETCF.Windows.Forms
{
    public class LinkLabel2 : System.Windows.Forms.LinkLabel
    {
        public LinkLabel2()
        {
            base.LinkClicked += (sender, e) =>
            {
                LinkLabel2LinkClickedEventHandler handler = LinkClicked;
                if (handler != null)
                    handler(this, new LinkLabel2LinkClickedEventArgs(LinkData));
            };
        }

        public object LinkData { get; set; }

        public new LinkBehavior LinkBehavior
        {
            get { return (LinkBehavior)base.LinkBehavior; }
            set { base.LinkBehavior = (System.Windows.Forms.LinkBehavior)value; }
        }

        public new event LinkLabel2LinkClickedEventHandler LinkClicked;
    }
}

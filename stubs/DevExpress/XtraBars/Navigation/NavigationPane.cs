// Stand-in for DevExpress, which no registry serves: a side pane of pages: the selected page is shown, the others hidden; expanded it takes its regular size.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPane : Panel, ISupportInitialize
    {
        private NavigationPageBase selectedPage;
        private NavigationPaneState state;

        public List<NavigationPageBase> Pages { get; } = new List<NavigationPageBase>();

        public Size RegularSize { get; set; }

        public NavigationPageBase SelectedPage
        {
            get { return selectedPage; }
            set
            {
                selectedPage = value;
                foreach (NavigationPageBase page in Pages)
                {
                    page.Dock = DockStyle.Fill;
                    page.Visible = page == value;
                }
            }
        }

        public NavigationPaneState State
        {
            get { return state; }
            set
            {
                state = value;
                if (value == NavigationPaneState.Expanded && !RegularSize.IsEmpty)
                    Size = RegularSize;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

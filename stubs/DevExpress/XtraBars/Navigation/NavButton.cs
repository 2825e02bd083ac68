// Stand-in for DevExpress, which no registry serves: a button of a tile navigation pane; its click is raised on it and
// on its pane.
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars.Navigation
{
    public class NavButton : NavElement
    {
        public NavButtonAlignment Alignment { get; set; }

        /// <summary>A hidden button leaves its pane's strip.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Pane?.Rebuild();
            }
        }

        private bool visible = true;

        public NavigationPageImageOptions ImageOptions { get; } = new NavigationPageImageOptions();

        public event NavElementClickEventHandler ElementClick;

        /// <summary>Raises the click as the pane does when the button is pressed.</summary>
        public void PerformClick()
        {
            var args = new NavElementEventArgs(this);
            ElementClick?.Invoke(this, args);
            Pane?.RaiseElementClick(args);
        }

        internal TileNavPane Pane { get; set; }
    }
}

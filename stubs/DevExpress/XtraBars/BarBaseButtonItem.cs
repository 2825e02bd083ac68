// Stand-in for DevExpress, which no registry serves: the base of bar buttons and check items: their style, group and pressed state.
namespace DevExpress.XtraBars
{
    public class BarBaseButtonItem : BarItem
    {
        public DevExpress.XtraBars.BarButtonStyle ButtonStyle { get; set; }

        /// <summary>Items of one group index (above zero) act as radio buttons.</summary>
        public int GroupIndex { get; set; }

        bool down;

        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value) return;
                down = value;
                DownChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        /// <summary>Raised when Down changes.</summary>
        public event ItemClickEventHandler DownChanged;
    }
}

// Stand-in for DevExpress, which no registry serves: the Windows part of a message's options.
namespace DevExpress.ExpressApp
{
    public class WinMessageOptions
    {
        public string Caption { get; set; }

        public WinMessageType Type { get; set; }
    }
}

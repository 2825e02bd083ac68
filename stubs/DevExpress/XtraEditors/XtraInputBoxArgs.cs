// Stand-in for DevExpress, which no registry serves: what an input box shows: its caption, prompt, editor, the
// value it starts with and which button (0 OK, 1 Cancel) is the default.
namespace DevExpress.XtraEditors
{
    public class XtraInputBoxArgs
    {
        public string Caption { get; set; }
        public string Prompt { get; set; }
        public BaseEdit Editor { get; set; }
        public object DefaultResponse { get; set; }
        public int DefaultButtonIndex { get; set; }
    }
}

// Stand-in for DevExpress, which no registry serves: the text an editor is about to show for its value; a handler may replace it.
namespace DevExpress.XtraEditors.Controls
{
    public class CustomDisplayTextEventArgs : System.EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; }
        public string DisplayText { get; set; }
        /// <summary>The editor button the text is for, when it is a button's.</summary>
        public EditorButton Button { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}

namespace GKReportViewer
{
    /// <summary>
    /// One entry of a combo box bound with DisplayMember "Text" and ValueMember "Value".
    /// </summary>
    internal class ComboItem
    {
        public string Text { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

namespace ValmeDor.View
{
    public partial class MainWindow
    {
        /// <summary>
        /// An exchanger's input or output form was added as a tabbed document: the explorer's
        /// item selector and its item buttons apply to it, so they are shown (DocumentRemoved
        /// hides them again when the last such form closes).
        /// </summary>
        private void SetMdiChildFormMenuItems()
        {
            ExplGridSelectorVisible = true;
        }
    }
}

using System.Windows.Forms;
using DevExpress.XtraTab;

namespace ValmeDor.Controls
{
    //Enables tab control select event so that user can jump on the tab by clicking on it
    public class MyXtraTabPage : XtraTabPage
    {
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // A click focuses the page. The base is skipped, so MouseClick is not raised.
            Select();
        }
    }
}

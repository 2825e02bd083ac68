// Stand-in for DevExpress, which no registry serves: the controller of a pop-up window with Accept and Cancel; SaveOnAccept commits the window's object space on Accept.
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule
{
    public class DialogController : WindowController
    {
        public DialogController()
        {
            AcceptAction = new SimpleAction(this, "DialogOK", "PopupActions") { Caption = "OK" };
            CancelAction = new SimpleAction(this, "DialogCancel", "PopupActions") { Caption = "Cancel" };
        }

        public bool SaveOnAccept { get; set; } = true;

        public SimpleAction AcceptAction { get; }

        public SimpleAction CancelAction { get; }
    }
}

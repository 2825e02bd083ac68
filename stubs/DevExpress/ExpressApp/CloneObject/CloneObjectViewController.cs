// Stand-in for DevExpress, which no registry serves: the controller of the Clone action (the cloning itself is not rebuilt).
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.CloneObject
{
    public class CloneObjectViewController : ViewController
    {
        public CloneObjectViewController()
        {
            CloneObjectAction = new SingleChoiceAction(this, "CloneObject", "RecordEdit") { Caption = "Clone..." };
        }

        public SingleChoiceAction CloneObjectAction { get; }
    }
}

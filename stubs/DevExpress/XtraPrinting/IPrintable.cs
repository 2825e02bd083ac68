// Stand-in for DevExpress, which no registry serves: a component that a PrintableComponentLink can print.
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public interface IPrintable : System.ComponentModel.IComponent
    {
        void Initialize(IPrintingSystem ps, ILink link);
        void Finalize(IPrintingSystem ps, ILink link);
        void CreateArea(string areaName, IBrickGraphics graph);
        bool HasPropertyEditor();
        UserControl PropertyEditorControl { get; }
        bool CreatesIntersectedBricks { get; }
        bool SupportsHelp();
        void ShowHelp();
        void AcceptChanges();
        void RejectChanges();
    }
}

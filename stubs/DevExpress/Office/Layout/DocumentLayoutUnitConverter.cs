// Stand-in for DevExpress, which no registry serves: converts document layout units; office bricks are made with one.
namespace DevExpress.Office.Layout
{
    public class DocumentLayoutUnitConverter
    {
    }
}

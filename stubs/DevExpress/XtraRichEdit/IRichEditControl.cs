// Stand-in for DevExpress, which no registry serves: the rich-text editor that commands act on (the stand-in's RichEditControl).
namespace DevExpress.XtraRichEdit
{
    public interface IRichEditControl
    {
    }
}

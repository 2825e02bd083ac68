// Stand-in for TX Text Control, which no registry serves: how the control lays out its pages on screen.
namespace TXTextControl
{
    public enum ViewMode
    {
        PrintingArea
    }
}

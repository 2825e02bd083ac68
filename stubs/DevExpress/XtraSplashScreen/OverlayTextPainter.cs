// Stand-in for DevExpress, which no registry serves: the text an overlay shows.
namespace DevExpress.XtraSplashScreen
{
    public class OverlayTextPainter
    {
        public string Text { get; set; }
    }
}

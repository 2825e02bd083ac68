// Stand-in for DevExpress, which no registry serves: a control's painting style; the stand-in keeps the settings and paints with WinForms.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;

        public string SkinName { get; set; } = "";

        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
    }
}

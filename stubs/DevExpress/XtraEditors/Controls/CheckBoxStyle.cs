// Stand-in for DevExpress, which no registry serves: the glyph a check editor draws (the stand-in draws a plain check box).
namespace DevExpress.XtraEditors.Controls
{
    public enum CheckBoxStyle
    {
        Default,
        SvgCheckBox1,
        SvgToggle1,
        SvgToggle2,
        SvgYesNo,
        SvgCheckBox3,
        SvgToggle3,
        SvgToggleSwitch
    }
}

/*
 * A SimpleButton preset without a focus rectangle, drawn with the "Seven Classic" skin rather than
 * the application's default look.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace ValmeDor.Controls
{
    [System.ComponentModel.ToolboxItem(true)]
    public class ExcelButton : SimpleButton
    {
        public ExcelButton()
        {
            ShowFocusRectangle = DefaultBoolean.False;
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SkinName = "Seven Classic";
        }
    }
}

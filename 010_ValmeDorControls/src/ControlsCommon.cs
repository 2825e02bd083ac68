/*
 * Helpers shared by the editor controls: they load string items into image combo boxes, format
 * nullable doubles, mark an editor whose value agrees with a reference value (blue text, with bold
 * or regular font chosen from its NullText), draw a focus outline, read property attributes by
 * reflection, and size a parent control around its editor depending on the DPI scale. The class
 * keeps only constant or shared appearance state (colors, a pen, a height), so the methods can be
 * called in any order.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using ValmeDor.Calc;
using ValmeDor.Units;

namespace ValmeDor.Controls
{
    /// <summary>
    /// Provides methods for common Xchanger Suite controls
    /// </summary>
    public static class ControlsCommon
    {
        /// <summary>
        /// Upper limit for the parent control's height when the DPI scale is exactly 1.
        /// </summary>
        private const int NominalControlHeight = 20;

        public static bool DisableXchangerSuiteMappedControls { get; set; } = false;
        /// <summary>
        /// Foreground color set by ColorText when the reference value and the editor value agree.
        /// </summary>
        private static readonly Color MatchingEvvotixValueColor = Color.FromArgb(22, 87, 225);

        public static Color RegularTextColor { get; } = Color.FromArgb(60, 60, 60);
        /// <summary>
        /// Shared pen for the focus outline drawn by PaintEditorWithFocusRectangle.
        /// </summary>
        internal static Pen FocusRectangePen = Pens.CornflowerBlue;

        /// <summary>
        /// Each string becomes both the display text and the value of its item, so the editor
        /// stores the same text it shows.
        /// </summary>
        public static void AddEnumWithStringValues(this RepositoryItemImageComboBox editor, params string[] values)
        {
            foreach (string value in values)
            {
                editor.Items.Add(new ImageComboBoxItem(value, value));
            }
        }

        /// <summary>
        /// Nullable&lt;double&gt; has no ToString(string) of its own, so value.ToString("F2") on a
        /// double? binds to this and returns null when there is no value.
        /// </summary>
        public static string ToString(this double? value, string format)
        {
            if (value == null)
                return null;

            return value.Value.ToString(format);
        }

        /// <summary>
        /// Compares the editor's value with evvotixValue as strings first, then as numbers, and
        /// turns the text blue on a match; otherwise the fore color is reset.
        /// </summary>
        internal static void ColorText(object evvotixValue, BaseEdit edit)
        {
            // A null EditValue leaves both font and color exactly as they were.
            if (edit.EditValue == null)
            {
                return;
            }

            string evvotix = Convert.ToString(evvotixValue);
            string exchanger = Convert.ToString(edit.EditValue);

            // Font weight is only managed when NullText is a real prompt and not one of the
            // placeholder texts listed here: a filled value shows bold, an empty one regular.
            if (!string.IsNullOrEmpty(edit.Properties.NullText) &&
                edit.Properties.NullText != "Required" && edit.Properties.NullText != "Req" &&
                edit.Properties.NullText != "[EditValue is null]")
            {
                if (string.IsNullOrEmpty(exchanger))
                {
                    edit.Properties.Appearance.FontStyleDelta = FontStyle.Regular;
                }
                else
                {
                    edit.Properties.Appearance.FontStyleDelta = FontStyle.Bold;
                }
            }

            // No reference value, or a disabled editor, always falls back to the default color.
            if (string.IsNullOrEmpty(evvotix) || !edit.Enabled)
            {
                edit.ResetForeColor();
                return;
            }

            if (evvotix == exchanger)
            {
                SetMatchingColor(edit);
                return;
            }

            // Double value but mismatch on precision
            if (double.TryParse(evvotix, out double doubleEvvotix) &&
                double.TryParse(exchanger, out double doubleExchanger) &&
                (Math.Abs(doubleEvvotix - doubleExchanger) / Math.Abs(doubleExchanger) < 0.00001))
            {
                SetMatchingColor(edit);
            }
            else
            {
                edit.ResetForeColor();
            }
        }

        private static void SetMatchingColor(BaseEdit edit)
        {
            // Assigns only on change, which avoids setting the same color again on every call.
            if (edit.ForeColor != MatchingEvvotixValueColor)
            {
                edit.ForeColor = MatchingEvvotixValueColor;
            }
        }

        internal static void PaintEditorWithFocusRectangle(PaintEventArgs e, BaseEdit edit)
        {
            if (!edit.ContainsFocus)
            {
                return;
            }

            // When an error text is set, the outline starts 20 pixels in from the left instead of
            // at 0.
            var xStart = string.IsNullOrEmpty(edit.ErrorText) ? 0 : 20;

            // Width and height are reduced by 1 because DrawRectangle covers one pixel more than
            // the given size, which would clip the right and bottom edges.
            e.Graphics.DrawRectangle(FocusRectangePen, xStart, 0, edit.Width - 1 - xStart, edit.Height - 1);
        }

        public static T GetAttributeFrom<T>(this object instance, string propertyName)
            where T : System.Attribute
        {
            // instance could be a binding source
            if (instance is BindingSource)
            {
                return null;
            }

            var attrType = typeof(T);
            var property = instance.GetType().GetProperty(propertyName);
            // Looks up a public property by name and returns the first attribute of type T
            // declared directly on it, not inherited; a missing property or attribute gives null.
            return property != null ? property.GetCustomAttributes(attrType, false).FirstOrDefault() as T : null;
        }

        public static TAttribute GetAttributeFrom<TAttribute, TObject>(string propertyName)
            where TAttribute : System.Attribute
        {
            // Same lookup as above, but by the compile-time type TObject, so no instance is
            // needed.
            var attrType = typeof(TAttribute);
            var property = typeof(TObject).GetProperty(propertyName);
            return property != null ? property.GetCustomAttributes(attrType, false).FirstOrDefault() as TAttribute : null;
        }

        internal static void IncreaseEditorSizeForHighDPI(this XtraUserControl parentControl, Control editor)
        {
            // When the Editor height is greater than the control height, the main content audit fails.
            if (MyDpiHelper.DpiScale == 1)
            {
                if (parentControl.Height > NominalControlHeight)
                {
                    parentControl.Height = NominalControlHeight;
                }
                return;
            }

            if (parentControl.Height < editor.Height + 1) // Allow 1 pixel margin
            {
                parentControl.Height = editor.Height + 1;
            }
        }

    }
}

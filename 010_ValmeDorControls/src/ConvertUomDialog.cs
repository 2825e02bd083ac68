/*
 * Small dialog for picking another unit of measure from the current unit's group and currency. The
 * constructor places it near the mouse cursor, tries a second spot, and otherwise centers it on
 * the parent. It then fills the list and selects the current unit. Once the form is shown, the
 * list height is fitted to its items. The caller reads Result and DesiredUom after the dialog
 * closes. Result stays Cancel unless Convert is clicked, so closing the window any other way also
 * reports Cancel.
 */
using DevExpress.XtraEditors;
using ValmeDor.Units;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.Controls
{
    public partial class ConvertUomDialog : XtraForm
    {
        public sealed override string Text { get => base.Text; set => base.Text = value; }

        internal enum ConvertUomDialogResult
        {
            Convert,
            Set,
            Cancel
        }

        /// <summary>
        /// Defaults to Cancel, which covers closing the window without pressing a button.
        /// </summary>
        internal ConvertUomDialogResult Result = ConvertUomDialogResult.Cancel;

        /// <summary>
        /// Set only together with a Convert or Set result; after a Cancel it keeps its previous
        /// value.
        /// </summary>
        internal UnitOfMeasure DesiredUom;

        internal ConvertUomDialog(UnitOfMeasure currentUom)
        {
            InitializeComponent();
            // Tries 10 pixels below and right of the cursor first, then a spot above the cursor;
            // if both fail the on-screen test, falls back to centering on the parent.
            Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
            if (!IsOnScreen(this))
            {
                Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y - Size.Height - 20);
            }
            if (!IsOnScreen(this))
            {
                StartPosition = FormStartPosition.CenterParent;
            }
            // Only units sharing the current unit's group and currency are offered. The current
            // unit must be in this list, because First throws when nothing matches.
            var listOfUoms = UomRepository.GetUnitOfMeasuresList(currentUom.UomGroup, currentUom.Currency);
            currentUomLabelControl.Text = currentUom.ToString();
            uomListBoxControl.Items.AddRange((from object x in listOfUoms select x).ToArray());
            uomListBoxControl.SelectedItem = listOfUoms.First(x => x == currentUom);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Sizing waits until the form is shown, since it reads item rectangles from the
            // laid-out list.
            BestFitListBoxHeight();
        }

        private void convertBtn_Click(object sender, EventArgs e)
        {
            Result = ConvertUomDialogResult.Convert;
            DesiredUom = (UnitOfMeasure)uomListBoxControl.SelectedItem;
            Close();
        }

        private void setUnitsBtn_Click(object sender, EventArgs e)
        {
            Result = ConvertUomDialogResult.Set;
            DesiredUom = (UnitOfMeasure)uomListBoxControl.SelectedItem;
            Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            Result = ConvertUomDialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// Only the selected item is painted here: DodgerBlue background and white regular text
        /// inset by 2 pixels; e.Handled stops default drawing, while other items keep the default
        /// look.
        /// </summary>
        private void uomListBoxControl_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            Brush bBkgdBrush = new SolidBrush(Color.DodgerBlue);
            var itemText = uomListBoxControl.GetItemText(e.Index);

            if ((e.State & DrawItemState.Selected) != 0)
            {
                e.Cache.FillRectangle(bBkgdBrush, e.Bounds);

                var bounds = e.Bounds;
                bounds.Inflate(-2, 0);

                e.Cache.DrawString(itemText, new Font(e.Appearance.Font.Name, e.Appearance.Font.Size, FontStyle.Regular), new SolidBrush(Color.White), bounds,
                                    e.Appearance.GetStringFormat());

                e.Handled = true;
            }

        }

        /// <summary>
        /// Takes the first item with a nonzero row height and sizes the list to show every item.
        /// Example: with 5 items at 18 pixels, the list is 92 high; at Y 36 with 23-pixel buttons,
        /// the form is 36+92+115 = 243 high.
        /// </summary>
        private void BestFitListBoxHeight()
        {
            if (uomListBoxControl.Items.Count == 0)
            {
                return;
            }

            var index = 0;

            var boundsItemHeight = uomListBoxControl.GetItemRectangle(index).Height;

            while (boundsItemHeight == 0)
            {
                index++;
                boundsItemHeight = uomListBoxControl.GetItemRectangle(index).Height;
            }

            uomListBoxControl.Height = (boundsItemHeight * uomListBoxControl.Items.Count) + 2;
            Height = uomListBoxControl.Location.Y + uomListBoxControl.Height + (cancelBtn.Height * 5);

            // A taller form may no longer fit, so it is re-centered on the parent.
            if (!IsOnScreen(this))
            {
                CenterToParent();
            }
        }

        private void ConvertUomDialog_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The form counts as on screen when one screen's working area holds a rectangle reaching
        /// 100 pixels past its left and right edges and 200 above its top, ending at its bottom
        /// edge.
        /// </summary>
        public bool IsOnScreen(Form form)
        {
            Screen[] screens = Screen.AllScreens;
            foreach (Screen screen in screens)
            {
                var offset = 100;
                Rectangle formRectangle = new Rectangle(form.Left - offset, form.Top - offset - offset,
                    form.Width + offset * 2, form.Height + offset * 2);
                if (screen.WorkingArea.Contains(formRectangle))
                {
                    return true;
                }
            }

            return false;
        }
    }
}

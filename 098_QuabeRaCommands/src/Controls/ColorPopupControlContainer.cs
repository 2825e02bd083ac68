/*
 * A DevExpress popup container that holds one ColorSelectorControl and sizes itself to that
 * control's best size, both at construction and each time it is shown. Choosing a color or
 * pressing the More button hides the popup. Choosing a color also stores the color in
 * SelectedColor and then passes the control's own sender and event args on through the container's
 * SelectedColorChanged event.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeRa.Commands.Controls
{
    public class ColorPopupControlContainer : PopupControlContainer
    {
        private readonly ColorSelectorControl colorSelector;

        public event InnerColorPickControlSelectedColorChangedEventHandler SelectedColorChanged;

        public ColorPopupControlContainer()
            : base()
        {
            this.colorSelector = new ColorSelectorControl();

            this.InitPopupControlContainer();
        }

        public Color SelectedColor
        {
            get { return this.colorSelector.SelectedColor; }
            set { this.colorSelector.SelectedColor = value; }
        }

        /// <summary>
        /// The selector is sized first, and the container then copies that size, so the two stay
        /// equal.
        /// </summary>
        protected internal void ForceUpdateLayout()
        {
            this.colorSelector.Size = this.colorSelector.CalcBestSize();
            this.Size = this.colorSelector.Size;
        }

        private void InitPopupControlContainer()
        {
            this.Controls.Add(this.colorSelector);

            this.colorSelector.SelectedColorChanged += (sender, e) =>
            {
                this.HidePopup();
                // SelectedColor is set before subscribers run, so a handler that reads the
                // property gets the new color.
                this.Height = this.colorSelector.CalcBestSize().Height;
                this.SelectedColor = e.NewColor;

                if (this.SelectedColorChanged != null)
                {
                    this.SelectedColorChanged(sender, e);
                }
            };

            this.colorSelector.MoreButtonClick += (sender, e) =>
            {
                this.HidePopup();
            };

            this.ForceUpdateLayout();
        }

        public override void ShowPopup(BarManager manager, System.Drawing.Point p)
        {
            base.ShowPopup(manager, p);
            // The layout is recomputed after the base call on every show.
            this.ForceUpdateLayout();
        }
    }
}

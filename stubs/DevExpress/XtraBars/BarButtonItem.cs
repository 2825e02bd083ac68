// Stand-in for DevExpress, which no registry serves: a button of a bar or menu.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarBaseButtonItem
    {
        public BarButtonItem() { }

        /// <summary>A button with the caption, among the manager's items.</summary>
        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }

        public string Description { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public bool CausesValidation { get; set; }
        /// <summary>The menu, gallery or popup panel the item drops down.</summary>
        public System.ComponentModel.IComponent DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public DevExpress.XtraBars.BarItemEventFireMode ItemClickFireMode { get; set; }
        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();

        /// <summary>The item's image to draw on, made blank at 16 by 16 when it has none.</summary>

        public void Refresh() => CaptionChanged2?.Invoke(this, System.EventArgs.Empty);

        internal event System.EventHandler CaptionChanged2;

        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
}

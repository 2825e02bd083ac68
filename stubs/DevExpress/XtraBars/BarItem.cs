// Stand-in for DevExpress, which no registry serves: a command of a bar or menu; PerformClick raises ItemClick; its properties can be data-bound as a control's are.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class BarItem : Component, System.Windows.Forms.IBindableComponent
    {
        System.Windows.Forms.ControlBindingsCollection dataBindings;
        System.Windows.Forms.BindingContext bindingContext;

        /// <summary>Bindings of this item's properties, as a control's DataBindings.</summary>
        public System.Windows.Forms.ControlBindingsCollection DataBindings =>
            dataBindings ?? (dataBindings = new System.Windows.Forms.ControlBindingsCollection(this));

        public System.Windows.Forms.BindingContext BindingContext
        {
            get { return bindingContext ?? (bindingContext = new System.Windows.Forms.BindingContext()); }
            set { bindingContext = value; }
        }

        string caption;

        public string Caption
        {
            get { return caption; }
            set { caption = value; CaptionChanged?.Invoke(this, System.EventArgs.Empty); }
        }

        /// <summary>Lets the control that shows the item follow its caption.</summary>
        internal event System.EventHandler CaptionChanged;

        public int Id { get; set; }
        /// <summary>The key that picks the item from the keyboard, as its link sets it.</summary>
        public string KeyTip { get; set; }
        /// <summary>Whether the item's link starts a new group of its menu or ribbon group.</summary>
        public bool BeginsGroup { get; set; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public bool VisibleInSearchMenu { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        BarItemVisibility visibility;
        bool enabled = true;

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; StateChanged?.Invoke(this, System.EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; StateChanged?.Invoke(this, System.EventArgs.Empty); }
        }

        /// <summary>Lets the control that shows the item follow its visibility and enabled state.</summary>
        internal event System.EventHandler StateChanged;
        public BarItemLinkAlignment Alignment { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; } = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
        public System.Guid CategoryGuid { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemPaintStyle PaintStyle { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
        public System.Drawing.Image Glyph { get => ImageOptions.Image ?? (ImageOptions.Image = new System.Drawing.Bitmap(16, 16)); set => ImageOptions.Image = value; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
    }
}

// Stand-in for DevExpress, which no registry serves: a button of an editor.
namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, DevExpress.Utils.KeyShortcut shortcut, DevExpress.Utils.AppearanceObject appearance,
            DevExpress.Utils.AppearanceObject appearanceHovered, DevExpress.Utils.AppearanceObject appearancePressed,
            DevExpress.Utils.AppearanceObject appearanceDisabled, string toolTip, object tag, DevExpress.Utils.SuperToolTip superTip,
            DevExpress.Utils.ToolTipAnchor toolTipAnchor)
        {
            Kind = kind;
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
            ToolTip = toolTip;
            Tag = tag;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            DevExpress.XtraEditors.ImageLocation imageLocation, System.Drawing.Image image, DevExpress.Utils.KeyShortcut shortcut,
            DevExpress.Utils.AppearanceObject appearance, string toolTip, object tag, DevExpress.Utils.SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageOptions.Image = image;
            ToolTip = toolTip;
            Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        /// <summary>Shown at the editor's left end instead of its right.</summary>
        public bool IsLeft { get; set; }
        /// <summary>Raised when the button is pressed.</summary>
        public event System.EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, System.EventArgs.Empty);
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public string ToolTip { get; set; }
        public object Tag { get; set; }

        internal EditorButtonCollection Collection { get; set; }

        /// <summary>The button's place among its editor's buttons.</summary>
        public int Index => Collection?.IndexOf(this) ?? -1;
    }
}

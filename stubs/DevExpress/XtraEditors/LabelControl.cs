// Stand-in for DevExpress, which no registry serves: a WinForms Label; with AllowHtmlString its bold and other tags are kept in Text and left out of what is shown; LineVisible draws a rule after the text; a print link prints the shown text in the label's font and size.
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label, DevExpress.XtraPrinting.IPrintable
    {
        public ImageAlignToText ImageAlignToText { get; set; }
        public IStyleController StyleController { get; set; }
        private string _text = "";
        private bool _allowHtmlString;
        private LabelAutoSizeMode _autoSizeMode;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public string ToolTip { get; set; }

        private bool _lineVisible;

        /// <summary>Draws a line from the end of the text to the right edge, as a section heading.</summary>
        public bool LineVisible
        {
            get { return _lineVisible; }
            set { _lineVisible = value; Invalidate(); }
        }

        private DevExpress.XtraEditors.Controls.BorderStyles _borderStyle;

        /// <summary>Shown through the Label's own border: Simple as a single line, the 3D styles as Fixed3D.</summary>
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle
                    : value == DevExpress.XtraEditors.Controls.BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D
                    : System.Windows.Forms.BorderStyle.None;
            }
        }

        public bool AllowHtmlString
        {
            get { return _allowHtmlString; }
            set
            {
                _allowHtmlString = value;
                Text = _text;
            }
        }

        /// <summary>The default mode grows the label to its text, whatever size the designer gave it; None keeps its size.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (_autoSizeMode == LabelAutoSizeMode.Default) AutoSize = true;
        }

        /// <summary>
        /// Any mode but None grows the label to its text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set
            {
                _autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }

        public override string Text
        {
            get { return _text; }
            set
            {
                _text = value ?? "";
                base.Text = _allowHtmlString ? Regex.Replace(_text, "<[^>]+>", "") : _text;
            }
        }

        /// <summary>The Label paints Text, which keeps the tags; an HTML label paints the text without them.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_lineVisible)
            {
                int x = TextRenderer.MeasureText(base.Text, Font).Width + 4;
                e.Graphics.DrawLine(System.Drawing.SystemPens.ControlDark, x, Height / 2, Width, Height / 2);
            }
            if (!_allowHtmlString)
            {
                base.OnPaint(e);
                return;
            }

            TextRenderer.DrawText(e.Graphics, Regex.Replace(_text, "<[^>]+>", ""), Font, ClientRectangle, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak);
        }
        public DevExpress.Utils.AppearanceObject AppearancePressed { get; } = new DevExpress.Utils.AppearanceObject();

        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }

        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();

        public LineLocation LineLocation { get; set; }

        public LabelLineOrientation LineOrientation { get; set; }

        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }

        void DevExpress.XtraPrinting.IPrintable.CreateArea(string areaName, DevExpress.XtraPrinting.IBrickGraphics graph)
        {
            if (areaName == "Detail")
                graph.DrawBrick(new DevExpress.XtraPrinting.TextBrick { Text = base.Text, Font = Font, ForeColor = ForeColor, Sides = DevExpress.XtraPrinting.BorderSide.None }, new System.Drawing.RectangleF(0, 0, Width, Height));
        }

        void DevExpress.XtraPrinting.IPrintable.Initialize(DevExpress.XtraPrinting.IPrintingSystem ps, DevExpress.XtraPrinting.ILink link) { }
        void DevExpress.XtraPrinting.IPrintable.Finalize(DevExpress.XtraPrinting.IPrintingSystem ps, DevExpress.XtraPrinting.ILink link) { }
        bool DevExpress.XtraPrinting.IPrintable.HasPropertyEditor() => false;
        UserControl DevExpress.XtraPrinting.IPrintable.PropertyEditorControl => null;
        bool DevExpress.XtraPrinting.IPrintable.CreatesIntersectedBricks => false;
        bool DevExpress.XtraPrinting.IPrintable.SupportsHelp() => false;
        void DevExpress.XtraPrinting.IPrintable.ShowHelp() { }
        void DevExpress.XtraPrinting.IPrintable.AcceptChanges() { }
        void DevExpress.XtraPrinting.IPrintable.RejectChanges() { }
    }
}

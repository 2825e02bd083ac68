// Stand-in for DevExpress, which no registry serves: base of report controls. Its properties keep what is set;
// when the report creates its document each control takes its bound values, gets BeforePrint and, unless cancelled, prints its text as a brick.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Serialization;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }
        public virtual string Text { get; set; } = "";
        public DXFont Font { get; set; } = new DXFont("Arial", 9.75f);
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        /// <summary>Position and size in the report's units.</summary>
        public RectangleF Bounds { get; set; }
        public PaddingInfo Padding { get; set; }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public string Name { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderSide Borders { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        /// <summary>The position within the parent: the top-left corner of Bounds.</summary>
        public DevExpress.Utils.PointFloat LocationFloat
        {
            get { return new DevExpress.Utils.PointFloat(Bounds.X, Bounds.Y); }
            set { Bounds = new RectangleF(value.X, value.Y, Bounds.Width, Bounds.Height); }
        }
        /// <summary>The size: that of Bounds.</summary>
        public SizeF SizeF
        {
            get { return Bounds.Size; }
            set { Bounds = new RectangleF(Bounds.Location, value); }
        }
        /// <summary>Raised before the control prints; a handler may cancel it or change its text.</summary>
        public event BeforePrintEventHandler BeforePrint;

        public XtraReport RootReport
        {
            get
            {
                XRControl control = this;
                while (control.Parent != null) control = control.Parent;
                return control as XtraReport;
            }
        }

        protected virtual void OnBeforePrint(CancelEventArgs e)
        {
            BeforePrint?.Invoke(this, e);
        }

        protected virtual void SerializeProperties(XRSerializer serializer)
        {
        }

        protected virtual void DeserializeProperties(XRSerializer serializer)
        {
        }

        /// <summary>Prints this control and its children onto the page, below the given offset.</summary>
        internal virtual void Print(Page page, float top)
        {
            foreach (var binding in DataBindings) binding.Apply(this, RootReport?.CurrentRecord);
            var e = new CancelEventArgs();
            OnBeforePrint(e);
            if (e.Cancel) return;
            var bounds = Bounds;
            bounds.Offset(0, top);
            if (!(this is XtraReport) && !(this is Band))
                page.Bricks.Add(new TextBrick { Text = Text, Font = (Font)Font, ForeColor = ForeColor, BackColor = BackColor, Padding = Padding, Rect = bounds });
            foreach (var control in Controls) control.Print(page, bounds.Top);
        }
    }
}

// Stand-in for DevExpress, which no registry serves: the kind of window or control that shows a view (a lookup, a pop-up window ...), compared by name.
namespace DevExpress.ExpressApp
{
    public struct TemplateContext
    {
        public static readonly TemplateContext Undefined = new TemplateContext(null);
        public static readonly TemplateContext View = new TemplateContext("View");
        public static readonly TemplateContext ApplicationWindow = new TemplateContext("ApplicationWindow");
        public static readonly TemplateContext PopupWindow = new TemplateContext("PopupWindow");
        public static readonly TemplateContext LookupWindow = new TemplateContext("LookupWindow");
        public static readonly TemplateContext LookupControl = new TemplateContext("LookupControl");

        private readonly string name;

        public TemplateContext(string name)
        {
            this.name = name;
        }

        public string Name => name;

        public static bool operator ==(TemplateContext a, TemplateContext b) => a.name == b.name;

        public static bool operator !=(TemplateContext a, TemplateContext b) => a.name != b.name;

        public override bool Equals(object obj) => obj is TemplateContext other && other.name == name;

        public override int GetHashCode() => name?.GetHashCode() ?? 0;

        public override string ToString() => name;
    }
}

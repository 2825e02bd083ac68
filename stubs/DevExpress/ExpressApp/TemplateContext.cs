// Stand-in for DevExpress, which no registry serves: the kind of frame a template is made for.
namespace DevExpress.ExpressApp
{
    public struct TemplateContext
    {
        private readonly string name;

        public TemplateContext(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public static readonly TemplateContext ApplicationWindow = new TemplateContext("ApplicationWindow");
        public static readonly TemplateContext View = new TemplateContext("View");
        public static readonly TemplateContext PopupWindow = new TemplateContext("PopupWindow");
        public static readonly TemplateContext LookupWindow = new TemplateContext("LookupWindow");

        public override string ToString()
        {
            return name;
        }
    }
}

// Stand-in for Gigasoft ProEssentials, which no registry serves: a table of texts shown with the graph.
namespace Gigasoft.ProEssentials
{
    public class PeTableAnnotation
    {
        public bool Show { get; set; }
        public int Working { get; set; }
        public int Rows { get; set; }
        public int Columns { get; set; }
        public int HeaderRows { get; set; }
        public bool HeaderColumn { get; set; }
        public string Font { get; set; }
        public Enums.GraphTALocation Location { get; set; }
        public Enums.GraphTAAxisLocation AxisLocation { get; set; }
        public Enums.TABorder Border { get; set; }
        public PeIndexed<string> Text { get; } = new PeIndexed<string>();
        public PeIndexed<System.Drawing.Color> Color { get; } = new PeIndexed<System.Drawing.Color>();
        public PeIndexed<Enums.TAJustification> Justification { get; } = new PeIndexed<Enums.TAJustification>();
    }
}

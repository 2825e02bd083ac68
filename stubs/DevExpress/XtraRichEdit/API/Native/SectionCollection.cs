// Stand-in for DevExpress, which no registry serves: the sections of a document (the stand-in's documents have one).
using System.Collections.ObjectModel;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class SectionCollection : Collection<Section>
    {
    }
}

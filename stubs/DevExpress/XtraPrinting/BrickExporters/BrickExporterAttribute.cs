// Stand-in for DevExpress, which no registry serves: names the exporter class of a brick class.
using System;

namespace DevExpress.XtraPrinting.BrickExporters
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class BrickExporterAttribute : Attribute
    {
        public BrickExporterAttribute(Type exporterType)
        {
        }
    }
}

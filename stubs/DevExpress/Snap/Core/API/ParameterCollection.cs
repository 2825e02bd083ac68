// Stand-in for DevExpress, which no registry serves: the parameters of a report document.
using System.Collections.ObjectModel;

namespace DevExpress.Snap.Core.API
{
    public class ParameterCollection : Collection<Parameter>
    {
    }
}

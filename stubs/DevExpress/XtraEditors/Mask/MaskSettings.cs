// Stand-in for DevExpress, which no registry serves: an editor's mask settings by name (mask manager, mask, ...); they keep what is set.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Set(string name, object value) => values[name] = value;

        public object Get(string name) => values.TryGetValue(name, out var value) ? value : null;
    }
}

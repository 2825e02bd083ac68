// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: a drawing: its entities, line types, text styles and dimension style.
using System.Collections.Generic;
using System.Linq;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;

namespace WW.Cad.Model
{
    public class DxfModel
    {
        public DxfModel()
        {
            TextStyles.Add(new DxfTextStyle("STANDARD", "arial.ttf"));
        }

        public DxfEntityCollection Entities { get; } = new DxfEntityCollection();
        public DxfLineTypeCollection LineTypes { get; } = new DxfLineTypeCollection();
        public List<DxfTextStyle> TextStyles { get; } = new List<DxfTextStyle>();
        public DxfDimensionStyle CurrentDimensionStyle { get; } = new DxfDimensionStyle();
    }

    public class DxfEntityCollection : List<DxfEntity>
    {
    }

    public class DxfLineTypeCollection : List<DxfLineType>
    {
        public bool Contains(string name) => this.Any(x => x.Name == name);
    }
}

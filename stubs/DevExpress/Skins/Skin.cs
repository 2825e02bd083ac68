// Stand-in for DevExpress, which no registry serves: a skin's palettes: the custom ones are those SkinSvgPalette names for the skin; the stand-in paints with WinForms and holds no palette colours, so SvgPalettes is empty.
using System.Linq;
using System.Reflection;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Svg;

namespace DevExpress.Skins
{
    public class Skin
    {
        public Skin(string skinName)
        {
            var palettes = typeof(SkinSvgPalette).GetNestedType(skinName ?? "");
            if (palettes != null)
                foreach (var p in palettes.GetProperties(BindingFlags.Public | BindingFlags.Static).Select(x => (SkinSvgPalette)x.GetValue(null)))
                    CustomSvgPalettes.Add(p.PaletteName, new SvgPalette());
        }

        public SvgPaletteDictionary CustomSvgPalettes { get; } = new SvgPaletteDictionary();
        public SvgPaletteDictionary SvgPalettes { get; } = new SvgPaletteDictionary();

        /// <summary>The skin element's properties (ShowTreeLine ...); they keep what is set.</summary>
        public System.Collections.Generic.Dictionary<string, object> Properties { get; } = new System.Collections.Generic.Dictionary<string, object>();

        private readonly System.Collections.Generic.Dictionary<string, SkinElement> elements = new System.Collections.Generic.Dictionary<string, SkinElement>();

        /// <summary>The skin's element of that name, made on first use.</summary>
        public SkinElement this[string elementName]
        {
            get
            {
                if (!elements.TryGetValue(elementName, out var element))
                    elements[elementName] = element = new SkinElement(elementName);
                return element;
            }
        }
    }
}

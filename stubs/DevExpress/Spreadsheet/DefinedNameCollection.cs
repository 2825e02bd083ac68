// Stand-in for DevExpress, which no registry serves: the defined names of a workbook or of one worksheet, over ClosedXML's names; a name may refer to a constant such as 2.5, TRUE or "text".
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class DefinedNameCollection : IEnumerable<DefinedName>
    {
        private readonly IXLDefinedNames _names;

        internal DefinedNameCollection(IXLDefinedNames names)
        {
            _names = names;
        }

        /// <summary>
        /// An empty reference defines the name as #N/A (no value available), so formulas that use
        /// it give that error and the others still evaluate.
        /// </summary>
        public DefinedName Add(string name, string refersTo)
        {
            if (refersTo != null && refersTo.StartsWith("="))
                refersTo = refersTo.Substring(1);
            if (string.IsNullOrWhiteSpace(refersTo))
                refersTo = "#N/A";
            return new DefinedName(_names.Add(name, refersTo));
        }

        public void Clear()
        {
            foreach (var name in _names.Select(x => x.Name).ToList())
                _names.Delete(name);
        }

        public IEnumerator<DefinedName> GetEnumerator() => _names.Select(x => new DefinedName(x)).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

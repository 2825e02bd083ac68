// Stand-in for DevExpress, which no registry serves: a defined name of a workbook or worksheet, kept in ClosedXML. RefersTo reads back with a leading '=', as the real one does.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class DefinedName
    {
        private readonly IXLDefinedName _name;

        internal DefinedName(IXLDefinedName name)
        {
            _name = name;
        }

        public string Name => _name.Name;

        public string RefersTo
        {
            get => "=" + _name.RefersTo;
            set
            {
                value = value != null && value.StartsWith("=") ? value.Substring(1) : value;
                _name.RefersTo = string.IsNullOrWhiteSpace(value) ? "#N/A" : value;
            }
        }
    }
}

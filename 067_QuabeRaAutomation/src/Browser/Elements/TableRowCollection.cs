using System.Collections.Generic;

namespace QuabeRa.Automation.Browser.Elements
{
    public class TableRowCollection : List<TableRowElement>
    {
    }
}

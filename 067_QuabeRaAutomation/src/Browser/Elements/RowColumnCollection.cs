using System.Collections.Generic;

namespace QuabeRa.Automation.Browser.Elements
{
    public class RowColumnCollection : List<RowColumnElement>
    {
    }
}

/*
 * Holds one parameter row as three strings: its name, its value and its category.
 */
using Dapper;

namespace CydeRex.Biz.Dw.Poco
{
    public class DwParam
    {
        public string param_name { get; set; }

        public string param_value { get; set; }

        public string param_category { get; set; }
    }
}

/*
 * Named property set and its value as text.
 */
namespace CydeRex.Data.AppDb;

public class SystemPropertySet
{
    public string prop_set_name { get; set; }
    public string prop_set_value { get; set; }
}

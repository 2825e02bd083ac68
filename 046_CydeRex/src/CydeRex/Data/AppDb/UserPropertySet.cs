/*
 * Property set value stored for each login name.
 */
namespace CydeRex.Data.AppDb;

public class UserPropertySet
{
    public string login_name { get; set; }
    public string prop_set_name { get; set; }
    public string prop_set_value { get; set; }
}

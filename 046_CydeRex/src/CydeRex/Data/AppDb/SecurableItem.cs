/*
 * Module entry with a name, a category and a description.
 */
namespace CydeRex.Data.AppDb;

public class SecurableItem
{
    public string module_name { get; set; }

    public string module_catgegory { get; set; }

    public string module_description { get; set; }
}

/*
 * Named option value grouped under a category.
 */
namespace CydeRex.Data.AppDb;

public class SystemOption
{
    public string option_name { get; set; }
    public string option_value { get; set; }
    public string option_category { get; set; }
}

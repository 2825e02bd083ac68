/*
 * Links a user name to a group name.
 */
namespace CydeRex.Data.AppDb;

public class UserGroup
{
    public string user_name { get; set; }

    public string group_name { get; set; }
}

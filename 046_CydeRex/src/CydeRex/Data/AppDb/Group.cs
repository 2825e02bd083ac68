/*
 * Holds only a group name, spelled in snake_case.
 */
namespace CydeRex.Data.AppDb
{
    public class Group
    {
        public string? group_name { get; set; }
    }
}

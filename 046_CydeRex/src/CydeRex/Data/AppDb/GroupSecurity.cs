/*
 * Pairs a group name with a module name, both spelled in snake_case.
 */
namespace CydeRex.Data.AppDb
{
    public class GroupSecurity
    {
        public string? group_name { get; set; }
        public string? module_name { get; set; }
    }
}

/*
 * Tells a department apart from a subdepartment; Department is 0.
 */
namespace CydeRex
{
    public enum DepartmentType
    {
        Department,
        Subdepartment
    }
}

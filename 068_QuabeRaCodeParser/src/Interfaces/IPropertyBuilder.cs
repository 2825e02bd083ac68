/*
 * Common contract of the builders: return generated property code as text.
 */
namespace QuabeRa.CodeParser.Interfaces
{
    public interface IPropertyBuilder
    {
        string GetPropertyCode();
    }
}

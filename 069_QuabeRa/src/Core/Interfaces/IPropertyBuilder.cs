/*
 * Returns a property's code as a string through one parameterless method.
 */
namespace QuabeRa.Core.Interfaces
{
    public interface IPropertyBuilder
    {
        string GetPropertyCode();
    }
}

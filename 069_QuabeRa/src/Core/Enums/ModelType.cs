/*
 * Three model kinds, numbered 0 to 2 in declaration order.
 */
namespace QuabeRa.Core.Enums
{
    public enum ModelType
    {
        BoModel, 
        RestMode,
        WebApiModel
    }
}

namespace QuabeRa.Core.Interfaces
{
    /// <summary>
    /// A designed field that becomes a property of a business class.
    /// </summary>
    public interface IBoPropertyEditor : IPropertyEditor, IPropertyEditorRule, IPropertyItems
    {
    }
}

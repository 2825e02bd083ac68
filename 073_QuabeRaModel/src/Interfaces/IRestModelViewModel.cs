namespace QuabeRa.Model.Interfaces;

/// <summary>
/// Provides access to Rest ModelViewModel.
/// </summary>
public interface IRestModelViewModel : ISchemaViewModel
{
    /// <summary>
    /// Shows the relationships of the REST schema.
    /// </summary>
    void ShowRelations();
}

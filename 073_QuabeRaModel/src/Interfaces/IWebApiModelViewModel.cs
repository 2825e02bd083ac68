using QuabeRa.Core.Interfaces;

namespace QuabeRa.Model.Interfaces;

/// <summary>
/// Provides access to WebApi ModelViewModel.
/// </summary>
public interface IWebApiModelViewModel : ISchemaViewModel
{
    /// <summary>
    /// Web project model if available.
    /// </summary>
    IWebDataProject WebProject { get; }

    /// <summary>
    /// Lets the user choose a website for the web project.
    /// </summary>
    void OpenWebsites();

    /// <summary>
    /// Lets the user choose a database for the web project.
    /// </summary>
    void OpenDatabases();

    /// <summary>
    /// Loads database tables into the schema; guarded by CanLoadTables.
    /// </summary>
    void LoadTables();

    bool CanLoadTables { get; }

    /// <summary>
    /// Publishes the web API; guarded by CanUploadApi.
    /// </summary>
    void UploadApi();

    bool CanUploadApi { get; }

    /// <summary>
    /// Adds a calculated field to the selected form.
    /// </summary>
    void AddCalcField();

    /// <summary>
    /// Toggles the visibility flag of the current selection.
    /// </summary>
    void ToggleIsVisible();
}

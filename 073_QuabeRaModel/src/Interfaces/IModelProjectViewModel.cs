namespace QuabeRa.Model.Interfaces
{
    /// <summary>
    /// View model exposing the name of the current model project.
    /// </summary>
    public interface IModelProjectViewModel
    {
        /// <summary>
        /// The model project name.
        /// </summary>
        string ProjectName { get; }
    }
}

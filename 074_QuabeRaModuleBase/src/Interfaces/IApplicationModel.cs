namespace QuabeRa.ModuleBase.Interfaces
{
    /// <summary>
    /// This interface abstracts the model editor
    /// </summary>
    public interface IApplicationModel
    {
         /// <summary>
         /// Single action for showing the model editor.
         /// </summary>
         void ShowModelEditor();
    }
}

namespace QuabeRa.ModuleBase.Interfaces
{
    /// <summary>
    /// Provides functionality for a FormBase item
    /// </summary>
    public interface IModule
    {
        /// <summary>
        /// Declares Dispose itself rather than extending IDisposable.
        /// </summary>
        string Caption { get; set; }        
        void Close();
        void Dispose();        
    }
}

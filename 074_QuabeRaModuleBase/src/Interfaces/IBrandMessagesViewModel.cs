/*
 * Contract for managing brand messages with new, open, delete and save-as commands.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IBrandMessagesViewModel
    {
        void New();
        void Open();
        void Delete();
        void SaveAs();
    }
}

// Stand-in for VistaDB, which no registry serves: packs a database file (SQLite VACUUM) and changes its password.
using VistaDB.Provider;

namespace VistaDB.DDA
{
    public class VistaDBDDA : IVistaDBDDA
    {
        public int PageSize { get; set; } = 4;

        public void PackDatabase(string fileName, string encryptionPhrase, bool backup, OperationCallback callback)
        {
            VistaDBConnection.PackDatabase(fileName, encryptionPhrase, backup, callback);
        }

        public void PackDatabase(string fileName, string oldEncryptionPhrase, string newEncryptionPhrase, int pageSize, int localeId, bool caseSensitive, bool backup, OperationCallback callback)
        {
            VistaDBConnection.PackDatabase(fileName, oldEncryptionPhrase, newEncryptionPhrase, callback);
        }

        public void Dispose()
        {
        }
    }
}

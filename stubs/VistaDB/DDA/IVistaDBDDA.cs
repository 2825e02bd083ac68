// Stand-in for VistaDB, which no registry serves: the engine's direct maintenance interface (pack).
using System;

namespace VistaDB.DDA
{
    public interface IVistaDBDDA : IDisposable
    {
        int PageSize { get; set; }

        void PackDatabase(string fileName, string encryptionPhrase, bool backup, OperationCallback callback);

        void PackDatabase(string fileName, string oldEncryptionPhrase, string newEncryptionPhrase, int pageSize, int localeId, bool caseSensitive, bool backup, OperationCallback callback);
    }
}

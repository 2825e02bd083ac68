// Stand-in for the Xchanger Suite COM interop (HTRIGUI), which is absent: a document of the suite's own program.
namespace HTRIGUI
{
    public interface Document
    {
        void OpenFile(string fileName);
        void ShowDocument(bool show);
    }
}

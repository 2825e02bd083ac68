// Stand-in for TX Text Control, which no registry serves: the binary formats a document is loaded from or saved to.
namespace TXTextControl
{
    public enum BinaryStreamType
    {
        InternalFormat,
        InternalUnicodeFormat,
        MSWord
    }
}

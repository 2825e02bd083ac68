// Stand-in for TX Text Control, which no registry serves: the binary format a document is loaded from.
namespace TXTextControl
{
    public enum BinaryStreamType
    {
        InternalFormat,
        InternalUnicodeFormat
    }
}

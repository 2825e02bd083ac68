// Stand-in for ScintillaNET, which no registry serves: how the editor wraps long lines.
namespace ScintillaNET
{
    public enum WrapMode
    {
        None,
        Word,
        Char
    }
}

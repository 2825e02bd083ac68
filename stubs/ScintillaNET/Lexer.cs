// Stand-in for ScintillaNET, which no registry serves: the language the editor styles its text as.
namespace ScintillaNET
{
    public enum Lexer
    {
        Null,
        Cpp
    }
}

// Stand-in for ScintillaNET, which no registry serves: where indentation guides are drawn.
namespace ScintillaNET
{
    public enum IndentView
    {
        None,
        Real,
        LookForward,
        LookBoth
    }
}

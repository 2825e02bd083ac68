/*
 * Lets AssemblyBuilder render any class builder into C# source text.
 */
namespace QuabeRa.CodeParser.Interfaces
{
    public interface IClassBuilder
    {
        string GetClassCode();
    }
}

/*
 * Builds an Assembly and reports its path and a class-bypass flag.
 */
using System.Reflection;

namespace QuabeRa.Core.Interfaces
{
    public interface IClassAssemblyBuilder
    {
        Assembly BuildAssembly( );
        bool CanBypassClasses { get; }
        string AssemblyPath { get; }
    }
}

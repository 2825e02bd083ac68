namespace CydeRex.ImportLib;

/// <summary>
/// Format of an import file; UnSupported marks files no importer handles.
/// </summary>
public enum SupportedFormatType
{
    Csv,
    Excel,
    FixedWidth,
    UnSupported,
    PrivaNoSil,
    PrivaNoNonSil,
    // The names the file import screen gives the same two formats.
    JalbeRaSilverpop = PrivaNoSil,
    JalbeRaNonSilverpop = PrivaNoNonSil
}

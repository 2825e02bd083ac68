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
    PrivaNoNonSil
}

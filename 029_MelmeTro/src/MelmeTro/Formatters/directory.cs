namespace MelmeTro.Formatters
{
/// <summary>
/// The Directory formatter retreives the directory part of a semi-qualified address.
/// 
/// Example:
/// 
/// [!directory]
/// </summary>
public class directory : getdirname { }
}

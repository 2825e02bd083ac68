namespace MelmeTro.Formatters
{
/// <summary>
/// The date formatter provides you with the systems date information.
/// 
/// Example:
/// 
/// [!date("dd/MM/yyyy")]
/// 
///   See http://msdn2.microsoft.com/en-us/library/az4se3k1.aspx for the format_string documentation.
/// 
/// </summary>
public class date : now { }

}

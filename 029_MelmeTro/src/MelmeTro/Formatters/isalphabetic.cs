  
namespace MelmeTro.Formatters
{
	/// <summary>
	/// Alias for isalpha under another formatter name.
	/// </summary>
	public class isalphabetic : isalpha
	{
		//this is the same as isalpha.
	}
}

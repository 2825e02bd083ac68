 
namespace MelmeTro.Formatters
{
	/// <summary>
	/// Alias for isgreater under another formatter name.
	/// </summary>
	public class greaterthan : isgreater
	{
		//the same as isgreater
	}
}

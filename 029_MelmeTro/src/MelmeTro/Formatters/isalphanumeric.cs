 
namespace MelmeTro.Formatters
{
	/// <summary>
	/// Alias for isalphanum under another formatter name.
	/// </summary>
	public class isalphanumeric : isalphanum
	{
		// This is the same exact thing as isalphanum	
	}

}

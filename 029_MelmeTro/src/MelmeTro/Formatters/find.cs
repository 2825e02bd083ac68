namespace MelmeTro.Formatters
{
	/// <summary>
	/// Alias for lfind under another formatter name; it inherits all behaviour.
	/// </summary>
	public class find : lfind
	{
		//same as lfind: just renamed for consistency
		
	}
}

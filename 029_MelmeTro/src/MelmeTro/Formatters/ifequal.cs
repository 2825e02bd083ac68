namespace MelmeTro.Formatters
{
	/// <summary>
	/// Alias for equals under another formatter name.
	/// </summary>
	public class ifequal : equals
	{
		//The same as equals.
	}
}

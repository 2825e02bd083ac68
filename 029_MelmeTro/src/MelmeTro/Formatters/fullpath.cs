namespace MelmeTro.Formatters
{
	/// <summary>
	/// Alias for getfullpath under another formatter name.
	/// </summary>
	public class fullpath : getfullpath
	{
		// same as getfullpath (just renamed)
	}

}

namespace MelmeTro.Formatters {
	/// <summary>
	/// RSSFormatter
	/// </summary>
	public class split : lsplit {
	}
}

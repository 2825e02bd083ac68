/*
 * One news entry: link text, link target, description and date, all kept as strings.
 */
namespace ValmeDor.WebApiCommon
{
	public class NewsItem
	{
		public string LinkText { get; set; }
		public string LinkUrl { get; set; }
		public string Description { get; set; }
		public string Date { get; set; }
	}
}

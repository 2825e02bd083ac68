/*
 * Groups the video and news entries for a start page; both lists default to empty instead of null.
 */
using System.Collections.Generic;

namespace ValmeDor.WebApiCommon
{
	public class StartPageItems
	{
		public List<VideoItem> Videos { get; set; } = new List<VideoItem>();
		public List<NewsItem> News { get; set; } = new List<NewsItem>();
	}
}

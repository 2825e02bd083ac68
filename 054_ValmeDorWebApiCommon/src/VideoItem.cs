/*
 * Describes one video link: thumbnail, video and website URLs, caption, duration text and a flag
 * marking it new.
 */
namespace ValmeDor.WebApiCommon
{
	public class VideoItem
	{
		public string VideoThumbnailImageUrl { get; set; }
		public string VideoUrl { get; set; }
		public string VideoText { get; set; }
		public string VideoDuration { get; set; }
		public string WebsiteUrl { get; set; }
		public bool IsNew { get; set; }
	}
}

/*
 * Builds a single shared StartPageItems instance when the type initializes, filled with two
 * hard-coded video entries and four hard-coded news entries. Callers read it through the static
 * field. Nothing here reloads, filters or sorts the data, so entries come out in the order they
 * are written below.
 */
using System.Collections.Generic;

namespace ValmeDor.WebApiCommon
{
	public static class StartPageItemRepository
	{
		/// <summary>
		/// The field is public and not readonly, and its lists are mutable, so a caller that
		/// replaces or edits it changes what every later reader sees; each read hands out this same
		/// object rather than a copy.
		/// </summary>
		public static StartPageItems StartPageItems = new StartPageItems
		{
			Videos = new List<VideoItem>
			{
				new VideoItem
				{
					// VideoUrl is never set in these entries, so it stays null, and the thumbnail
					// and website links are the only targets given. Duration is free text in
					// minutes and seconds and is not parsed.
					VideoDuration = "36:50",
					VideoText = "ASME UHX Fixed Tubesheet and Expansion Joint Analysis",
					VideoThumbnailImageUrl = "http://cdn.product.example/files/fixed_tubesheet_webinar_thumbnail.PNG",
					WebsiteUrl = "https://www.vendor.example/webinars/sneak-previews/asme-uhx-fixed-tubesheet-and-expansion-joint-analysis",
					IsNew   = false
				},
				new VideoItem
				{
					VideoDuration = "40:27",
					VideoText = "Assessing the Impact of Design Decisions",
					VideoThumbnailImageUrl = "http://cdn.product.example/files/evaluating_economics_thumbnail.png",
					WebsiteUrl = "https://www.vendor.example/webinars/sneak-previews/assessing-the-impact-of-design-decisions-in-valmedor-",
					IsNew   = false
				},
			},
			News = new List<NewsItem>
			{
				new NewsItem
				{
					// Date is a display string, not a DateTime, so no code here compares or orders
					// entries by it; changing the content means editing this initializer and
					// rebuilding.
					Date = "April 27, 2016",
					Description =  "Designing heat transfer systems can be a complicated process that often delivers multiple solutions. Examples of how ValmeDor was used to find the design with the lowest cost or highest return on investment are provided in this recent article in Hydrocarbon Engineering: Too cool, by Alex Morgan, EVVOTIX Senior Project Engineer, Software Development.",
					LinkText = "Optimizing Cooling Systems",
					LinkUrl =  "https://files.storage.example/files/valmedor_he_april2016.pdf"
				},
				new NewsItem
				{
					Date = "August 3, 2016",
					Description =  "Using ValmeDor to find the solution with the lowest total installed cost can result in significant cost savings. This is especially true when installing heat exchangers in plant locations where the local labor rate is high or when the piping cost is high.",
					LinkText = "Evaluating Heat Exchanger Constructability",
					LinkUrl =  "https://www.vendor.example/evaluating-heat-exchanger-constructability"
				},
				new NewsItem
				{
					Date = "August 5, 2024",
					Description =  "The latest version of optimizer can be downloaded directly from the EVVOTIX website.",
					LinkText = "ValmeDor 7.0.19 Is Now Available For Download",
					LinkUrl =  "https://www.vendor.example/downloads/valmedor"
				},
				new NewsItem
				{
					Date = "August 5, 2024",
					Description =  "EVVOTIX has developed a new material database that includes updated material costs.",
					LinkText = "Material Database for 2024 Is Now Available For Download",
					LinkUrl =  "https://preview.storage.example/$web/2024_material_database.html"
				}
			}
		};
	}

}

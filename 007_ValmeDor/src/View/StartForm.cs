using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.MiddleTier;
using ValmeDor.WebApiCommon;

namespace ValmeDor.View
{
    /// <summary>
    /// The start page: the news and videos of the product's web API (the copy kept from the last
    /// download when the server cannot be reached).
    /// </summary>
    public class StartForm : XtraForm
    {
        private readonly ListBox _itemsList = new ListBox { Dock = DockStyle.Fill };

        public StartForm(ProjectController projectController)
        {
            Text = "Start Page";
            Controls.Add(_itemsList);
            Load += async (s, e) =>
            {
                var items = await WebClient.WebApi.GetStartPageItems() ?? projectController.GetStartPageItemsFromCache();
                if (items == null)
                {
                    _itemsList.Items.Add("No start page items are available.");
                    return;
                }
                projectController.SaveStartPageItemsToCache(items);
                foreach (var news in items.News ?? Enumerable.Empty<NewsItem>())
                    _itemsList.Items.Add(news.LinkText ?? news.Description);
                foreach (var video in items.Videos ?? Enumerable.Empty<VideoItem>())
                    _itemsList.Items.Add(video.VideoText);
            };
        }
    }
}

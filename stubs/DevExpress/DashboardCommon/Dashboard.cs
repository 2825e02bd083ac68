// Stand-in for DevExpress, which no registry serves: a dashboard: its title and data sources, saved to and loaded from XML (its items and layout are not kept);
// loading its data raises DataLoading for each object data source.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess;

namespace DevExpress.DashboardCommon
{
    public class Dashboard : Component
    {
        int updateCount;

        public Dashboard()
        {
            DataSources = new DataSourceCollection(this);
        }

        public string Title { get; set; }
        public DataSourceCollection DataSources { get; }

        public event DashboardDataLoadingEventHandler DataLoading;
        public event EventHandler<NotifyingCollectionChangedEventArgs<IDashboardDataSource>> DataSourceCollectionChanged;

        public void BeginUpdate() => updateCount++;

        public void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
        }

        internal void OnDataSourcesChanged(IDashboardDataSource[] added, IDashboardDataSource[] removed)
        {
            DataSourceCollectionChanged?.Invoke(this, new NotifyingCollectionChangedEventArgs<IDashboardDataSource>(added, removed));
        }

        /// <summary>Fills each object data source: its own object, else what a DataLoading handler gives.</summary>
        public void LoadData()
        {
            foreach (var source in DataSources.OfType<DashboardObjectDataSource>())
            {
                var args = new DashboardDataLoadingEventArgs(source) { Data = source.DataSource };
                DataLoading?.Invoke(this, args);
                source.Data = args.Data;
            }
        }

        public void SaveToXml(Stream stream)
        {
            var root = new XElement("Dashboard",
                new XElement("Title", new XAttribute("Text", Title ?? string.Empty)),
                new XElement("DataSources", DataSources.Select(s => new XElement(s is DashboardObjectDataSource ? "ObjectDataSource" : s.GetType().Name, new XAttribute("Name", s.Name ?? string.Empty)))));
            root.Save(stream);
        }

        /// <summary>Replaces the title and data sources by those of the XML (object data sources only).</summary>
        public void LoadFromXml(Stream stream)
        {
            var root = XElement.Load(stream);
            Title = (string)root.Element("Title")?.Attribute("Text");
            DataSources.Clear();
            foreach (var element in root.Element("DataSources")?.Elements("ObjectDataSource") ?? Enumerable.Empty<XElement>())
                DataSources.Add(new DashboardObjectDataSource { Name = (string)element.Attribute("Name") });
        }
    }
}

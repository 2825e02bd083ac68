/*
 * Keeps a list of data-source types in sync with the dashboard object's TargetObjectTypes XML,
 * loads the dashboard layout from its stored XML, and fetches data for those types. The type list
 * is created lazily from the XML, and only afterwards is the ListChanged handler attached. Adding
 * or deleting items therefore rewrites the XML, but loading never does. Data access goes through
 * one database session, opened on first use and released in Dispose. Designer and viewer forms and
 * modules are built from view models resolved through TypeRepository.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.Excel;
using QuabeRa.Dashboard.Forms;
using QuabeRa.Dashboard.Interfaces;
using QuabeRa.Dashboard.Modules;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Office.Dashboard;
using QuabeRa.Office.Dashboard.Interfaces;
using QuabeRa.Office.Spreadsheet.Interfaces;
using QuabeRa.Data;
using QuabeRa.Data.Attributes;
using QuabeRa.Core.Singletons;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Dashboard.Services
{
    public class DashboardService : INotifyPropertyChanged, IDisposable
    {
        private IDashboardObject dashboardObject;
        private BindingList<ITypeWrapper> dashboardTypes;
        private IDbSession session;

        public event PropertyChangedEventHandler PropertyChanged;

        public DashboardService(IDashboardObject dashboard)
        {
            dashboardObject = dashboard;
        }

        public IList<ITypeWrapper> DashboardTypes => GetBindingList();

        private BindingList<ITypeWrapper> GetBindingList()
        {
            // Order matters: loading before subscribing keeps the initial fill from rewriting
            // TargetObjectTypes. LoadDataSourceTypes reaches this getter again, but the field is
            // already set, so it does not recurse.
            if (dashboardTypes == null)
            {
                dashboardTypes = new BindingList<ITypeWrapper>();
                LoadDataSourceTypes();
                SubscribeToListEvents();
            }
            return dashboardTypes;
        }

        public IList<Type> DashboardTypeItems
        {
            get
            {
                // Builds a fresh copy on each get, so changes to the returned list do not reach
                // DashboardTypes.
                List<Type> types = new List<Type>();
                foreach (var typeWrapper in DashboardTypes)
                {

                    types.Add(typeWrapper.Type);
                }
                return types;
            }
        }

        

        private string TargetObjectTypes
        {
            get => dashboardObject.TargetObjectTypes;
            set => dashboardObject.TargetObjectTypes = value;
        }

        private void UpdateTargetObjectTypes()
        {
            // Each assignment writes through to the dashboard object. For one type Foo.Bar the
            // final value is "<Types>\r\n<Value Type=\"Foo.Bar\"/>\r\n</Types>". Items must be
            // TypeWrapper, or the cast in the loop throws.
            TargetObjectTypes = "<Types>\r\n";
            foreach (TypeWrapper typeWrapper in DashboardTypes)
                TargetObjectTypes += string.Format("<Value Type=\"{0}\"/>\r\n", typeWrapper.Type.FullName);
            TargetObjectTypes += "</Types>";
        }

        private void LoadDataSourceTypes()
        {
            if (!string.IsNullOrEmpty(TargetObjectTypes))
            {
                var doc = new XmlDocument();
                // A null resolver keeps the parser from resolving external resources referenced in
                // the XML.
                doc.XmlResolver = null;
                doc.LoadXml(TargetObjectTypes);
                if(doc.DocumentElement != null) foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                    {
                        // Every child element needs a Type attribute. Names the repository cannot
                        // resolve are skipped.
                        Type type = AvailableTypeRepository.Instance.GetType(node.Attributes["Type"].Value);
                        if (type != null)
                            DashboardTypes.Add(new TypeWrapper(type));
                    }
            }
        }

        public void ReloadDashboardItems()
        {
            // Unsubscribing also creates the list through DashboardTypes if it was never read, so
            // the Clear below cannot hit a null field. It also keeps the reload from rewriting the
            // XML.
            UnsubscribeToListEvents();
            try
            {
                dashboardTypes.Clear();
                LoadDataSourceTypes();
            }
            finally
            {
                SubscribeToListEvents();
            }
        }

        public Form GetDesignerForm()
        {
            IDashboardDesignerViewModel viewModel = TypeRepository.GetItem<IDashboardDesignerViewModel>();
            // Each call resolves a new view model and form. The caller owns the returned form.
            viewModel.SetParameter((IDashboardObject)dashboardObject);
            return new DashboardDesignerForm(viewModel);
        }
        
        public Form GetViewerForm()
        {
            IDashboardViewerViewModel viewModel = TypeRepository.GetItem<IDashboardViewerViewModel>();
            viewModel.SetParameter((IDashboardObject)dashboardObject);
            return new DashboardViewerForm(viewModel);
        }

        private void SubscribeToListEvents()
        {
            ((IBindingList)DashboardTypes).ListChanged += DashboardDefinition_ListChanged;
        }

        private void UnsubscribeToListEvents()
        {
            ((IBindingList)DashboardTypes).ListChanged -= DashboardDefinition_ListChanged;
        }

        private void DashboardDefinition_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only additions and deletions rewrite the XML, which covers the list's Add and Remove
            // calls.
            if (e.ListChangedType == ListChangedType.ItemAdded ||
                e.ListChangedType == ListChangedType.ItemDeleted)
                UpdateTargetObjectTypes();
        }

        public DocumentModuleBase GetDesignerModule()
        {
            IDashboardDesignerViewModel viewModel = TypeRepository.GetItem<IDashboardDesignerViewModel>();
            viewModel.SetParameter((IDashboardObject) dashboardObject);
            return new DashboardDesignerModule(viewModel);
        }

        public void SetDashboardData(DevExpress.DashboardCommon.Dashboard dashboard, int topN = 0)
        {
        }

        public void LoadFromXml(DevExpress.DashboardCommon.Dashboard dashboard)
        {
            LoadFromXml(dashboardObject.Xml, dashboard);
        }

        public void Filter(DevExpress.DashboardCommon.Dashboard dashboard)
        {
            // Data sources are matched by wrapper caption against their name. With no types, every
            // data source is removed.
            var typeNames = DashboardTypes.Select(tw => tw.Caption);
            // Filter for wrong data sources
            for (int i = dashboard.DataSources.Count - 1; i >= 0; i--)
                if (!typeNames.Contains(dashboard.DataSources[i].Name))
                    dashboard.DataSources.RemoveAt(i);
        }

        public void LoadFromXml(string xml, DevExpress.DashboardCommon.Dashboard dashboard)
        {
            // A null XML leaves the dashboard unchanged.
            if (xml != null)
            {
                using (var stream = new MemoryStream())
                {
                    var writer = new StreamWriter(stream);
                    writer.Write(xml);
                    // Flushing and rewinding to position 0 puts the written bytes in the stream
                    // and lets the dashboard read them from the start.
                    writer.Flush();
                    stream.Seek(0, SeekOrigin.Begin);
                    dashboard.LoadFromXml(stream);
                    writer.Close();
                    stream.Close();
                }
            }
        }

        public object GetData(ITypeWrapper wrapper, int topN = 0)
        {
            // Types absent from the repository's type list yield null instead of a query.
            if (!AvailableTypeRepository.Instance.Types.Contains(wrapper.Type))
                return null;
            return GetData(wrapper.Type, topN);
        }

        public object GetData(Type type, int topN = 0)
        {
            if (session == null)
            {
                // The session is opened once and reused by later calls until Dispose.
                session = TypeRepository.GetItem<IConnectionManager>().GetSession();
            }
            // For types marked with ApiClassAttribute, including inherited marks, topN is forced
            // to 0 whatever the caller passed.
            if (type.HasAttribute<ApiClassAttribute>(true))
                topN = 0;
            return session.GetObjects(type, topN, "");
        }

        public static ExcelDataSource CreateDataSourceStorage(ISpreadsheetObject spreadsheet)
        {
            var ds = new DashboardExcelDataSource()
            {
                StreamDocumentFormat = DevExpress.DataAccess.Excel.ExcelDocumentFormat.Xlsm,
            };
            // The stream stays assigned to the data source and is not disposed here. Fill reads
            // the spreadsheet bytes as an Xlsm workbook.
            var stream = new MemoryStream(spreadsheet.Content);
            ds.Stream = stream;
            ds.Fill();
            return ds;
            
        }

        public void Dispose()
        {
            // The null check covers a service whose data was never requested.
            session?.Dispose();
        }
    }
}

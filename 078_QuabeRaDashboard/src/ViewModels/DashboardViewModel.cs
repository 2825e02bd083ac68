/*
 * Shared base for dashboard view models, binding a dashboard object that stores its layout as XML
 * to a dashboard control. There are two entry points: attaching the object creates the
 * DashboardService, and InitializeDashboard creates the Dashboard and hands it to the control.
 * Whichever entry point finds the other part already present runs LoadTemplate. Data sources are
 * tied to type wrappers through a name that equals the wrapper caption: the data-loading handler
 * uses it to fetch data, and the collection-changed handler uses it to drop wrappers.
 * UpdateTemplateXml writes the current layout back into the object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess;
using QuabeRa.Dashboard.Services;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Office.Dashboard;
using QuabeRa.Office.Dashboard.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Dashboard.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Dashboard.ViewModels
{
    /// <summary>
    /// It's the main view model
    /// </summary>
    public abstract class DashboardViewModel : DocumentBaseViewModel, IDashboardViewModel
    {
        public DashboardViewModel()
        {
        }
        public DashboardViewModel(IModuleObject obj) : base(obj)
        {
        }
        
        protected DashboardService DashboardService { get; private set; }
        /// <summary>
        /// This is null until a dashboard object is attached, because the service is created in
        /// OnViewModelObjectAttached.
        /// </summary>
        protected IList<ITypeWrapper> DashboardTypes => DashboardService?.DashboardTypes;

        protected IDashboardObject DashboardObject => (IDashboardObject)ViewModelObject;
        protected DevExpress.DashboardCommon.Dashboard Dashboard { get; private set; }
        public IDashboardModule DashboardControl { get; set; }

        #region Initialization
        public virtual void InitializeDashboard(IDashboardModule control)
        {
            DashboardControl = control;
            // Each call replaces the previous Dashboard with a fresh one, and DataLoading is
            // subscribed before any layout is loaded into it.
            Dashboard = new DevExpress.DashboardCommon.Dashboard();
            DashboardControl.Dashboard = Dashboard;
            DashboardControl.Dashboard.DataLoading += Dashboard_DataLoading;
            // Without an attached object there is no service yet, so loading waits for
            // OnViewModelObjectAttached.
            if (DashboardObject!=null)
            {
                LoadTemplate();
            }
        }

        private void Dashboard_DataLoading(object sender, DashboardDataLoadingEventArgs e)
        {
            // The exact type comparison means other data source kinds, including subclasses, keep
            // whatever data the dashboard loads itself.
            if (e.DataSource.GetType() == typeof(DashboardObjectDataSource))
            {
                DashboardObjectDataSource source = (DashboardObjectDataSource)e.DataSource;
                // With duplicate captions the first wrapper wins; with no match, e.Data is left
                // unset.
                ITypeWrapper wrapper = DashboardService.DashboardTypes.FirstOrDefault(c => c.Caption == source.Name);
                if (wrapper != null)
                {
                    object data =  GetDashboardData(wrapper);
                    e.Data = data;
                }
                
            }
        }

        public override bool Edit()
        {
            // Edits a copy of the object fetched into a new object space for its type; changes are
            // saved only when the popup returns true, and Edit reports true either way.
            var os = TypeRepository.GetItem<QuabeRa.Core.Interfaces.IApplicationObjectSpace>().CreateObjectSpace(ViewModelObject.GetType());
            var app = TypeRepository.GetItem<QuabeRa.ModuleBase.Interfaces.IApplication>();
            IDashboardObject obj = os.GetObject<IDashboardObject>(DashboardObject);
            if (app.ShowDetailPopup(os, obj, "", true))
            {
                obj.SaveChanges(true);
            }
            return true;
        }

        public string GetName()
        {
            if (!DashboardObject.Name.IsNullOrEmpty())
            {
                return DashboardObject.Name;
            }
            
            // Fallback caption when the object has no name, such as a new dashboard before it is
            // first saved.
            return "Untitled Dashboard";
        }

        #endregion

        #region Actions
        public void Refresh()
        {
            DashboardControl.ReloadData();
        }

        
        #endregion

        #region Actions

        /// <summary>
        /// Call the service to load the actual dashboard layout stored on the object
        /// 
        /// </summary>
        protected virtual void LoadTemplate()
        {
            try
            {
                Dashboard.BeginUpdate();
                DashboardService.LoadFromXml(Dashboard);
                Dashboard.EndUpdate();

                // The handler is subscribed only after loading, so data sources created by the
                // loaded layout do not reach it; only later removals drop wrappers.
                Dashboard.DataSourceCollectionChanged += DataSourceCollection_Changed;
            }

            catch (Exception exc)
            {
                // Load errors are shown to the user under this caption and are not rethrown.
                TypeRepository.GetItem<IExceptionHandler>().ShowError(exc, "Dashboard Error");
            }
        }
        /// <summary>
        /// Just call the service that returns the object that is added to the datasource of the wrapper
        /// </summary>
        /// <param name="wrapper"></param>
        /// <returns></returns>
        protected virtual object GetDashboardData(ITypeWrapper wrapper)
        {
            // The base fetch passes 0; the designer overrides this method with a different value.
            return DashboardService.GetData(wrapper, 0);
        }
        #endregion

        #region DataSource

        

        /// <summary>
        /// Removes the TypeWrapper from the internal list when a datasource is removed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataSourceCollection_Changed(object sender, DevExpress.DataAccess.NotifyingCollectionChangedEventArgs<IDashboardDataSource> e)
        {
            // Only removals are handled here; wrappers for new data sources are created in
            // SelectObjectSource.
            foreach (IDashboardDataSource source in e.RemovedItems)
            {
                ITypeWrapper wrapper = DashboardService.DashboardTypes.FirstOrDefault(c => c.Caption == source.Name);

                if (wrapper != null)
                {
                    DashboardService.DashboardTypes.Remove(wrapper);
                }
            }
        }
       
        #endregion

        protected override void OnViewModelObjectAttached()
        {
            base.OnViewModelObjectAttached();

            DashboardService = new DashboardService(DashboardObject);

            // If the control is not initialized yet, InitializeDashboard loads the template later.
            if (DashboardControl != null)
            {
                LoadTemplate();
            }
        }

        /// <summary>
        /// Stores the current dashboard layout to the DashboardObject
        /// </summary>
        protected virtual void UpdateTemplateXml()
        {
            using MemoryStream stream = new MemoryStream();
            DashboardControl.Dashboard.SaveToXml(stream);
            // SaveToXml leaves the position at the end of the stream; without rewinding, ReadToEnd
            // would read nothing.
            stream.Position = 0;
            using StreamReader sr = new StreamReader(stream);
            {
                string xml = sr.ReadToEnd();
                DashboardObject.Xml = xml;
                sr.Close();
            }
            stream.Close();
        }

        protected override Type GetObjectType()
        {
            return typeof(DashboardDefinition);
        }

        public override void Dispose()
        {
            // The Dashboard is null here if InitializeDashboard never ran, hence the
            // null-conditional call; it is disposed before its control.
            Dashboard?.Dispose();
            DashboardControl.Dispose();

            base.Dispose();
        }

        public abstract bool CanDelete();

        public abstract bool CanEdit();
    }
}

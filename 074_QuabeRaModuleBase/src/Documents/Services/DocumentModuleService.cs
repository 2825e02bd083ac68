using System;
using DevExpress.Mvvm;
using DevExpress.Utils.Svg;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Images.Svg.Helper;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Attributes;
using QuabeRa.Office.Browser;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Gantt;
using QuabeRa.Office.Kanban;
using QuabeRa.Office.Pdf;
using QuabeRa.Office.Schedule;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Office.Word;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Documents.Services
{
    /// <summary>
    /// Maps content types to the persistent document classes of the Office data model, and fetches
    /// or creates those documents. The document services resolve it with their view model; when that
    /// view model's parents already lead to a main view model, its loaded modules are reused.
    /// </summary>
    public class DocumentModuleService : IDocumentModuleService
    {
        public DocumentModuleService() { }

        public DocumentModuleService(object parentViewModel)
        {
            MainViewModel = FindMainViewModel(parentViewModel);
        }

        private IMainViewModel MainViewModel { get; set; }

        public Type GetObjectType(ContentTypeEnum type)
        {
            switch (type)
            {
                case ContentTypeEnum.Document:
                    return typeof(DocumentObject);
                case ContentTypeEnum.Spreadsheet:
                    return typeof(SpreadsheetObject);
                case ContentTypeEnum.Pdf:
                    return typeof(PdfObject);
                case ContentTypeEnum.Kanban:
                    return typeof(KanbanBoard);
                case ContentTypeEnum.Gantt:
                    return typeof(GanttProjectObject);
                case ContentTypeEnum.ProjectSchedule:
                    return typeof(ScheduleProjectObject);
                case ContentTypeEnum.Browser:
                    return typeof(BrowserPageObject);
                default:
                    return null;
            }
        }

        /// <summary>
        /// A subclass (a merge document, a merge sheet) has the content type of the class it extends.
        /// </summary>
        public ContentTypeEnum GetContentType(Type type)
        {
            foreach (ContentTypeEnum contentType in Enum.GetValues(typeof(ContentTypeEnum)))
            {
                if (type != null && GetObjectType(contentType)?.IsAssignableFrom(type) == true)
                    return contentType;
            }
            return ContentTypeEnum.Unknown;
        }

        public IModuleObject GetModuleObject(ContentTypeEnum type)
        {
            return GetModuleObject(TypeRepository.GetItem<IConnectionManager>().GetSession(), type);
        }

        public IModuleObject GetModuleObject(ContentTypeEnum type, string id)
        {
            return GetModuleObject(TypeRepository.GetItem<IConnectionManager>().GetSession(), type, id);
        }

        public IModuleObject GetModuleObject(IDbSession session, ContentTypeEnum type)
        {
            Type objectType = GetObjectType(type);
            return objectType == null ? null : (IModuleObject)session.GetNewObject(objectType);
        }

        public IModuleObject GetModuleObject(IDbSession session, Type type, string id)
        {
            Guid key;
            if (type == null || !Guid.TryParse(id, out key))
                return null;
            return session.GetObjectByKey(type, key) as IModuleObject;
        }

        public IModuleObject GetModuleObject(IDbSession session, ContentTypeEnum type, string id)
        {
            return GetModuleObject(session, GetObjectType(type), id);
        }

        /// <summary>
        /// A module already loaded for the document is brought forward. Otherwise the document, saved
        /// first when it is new so the link pointing at it finds it, opens in the application's
        /// detail view (the module designers are in the parts above this one). readOnly is not
        /// passed on: the application's detail view takes no such flag.
        /// </summary>
        public void ShowDocumentForm(IModuleObject moduleObject, bool readOnly = false)
        {
            if (moduleObject == null)
                return;

            string id = moduleObject.GetKey().ToString();
            if (MainViewModel != null && MainViewModel.IsModuleLoaded(id))
            {
                IModule existingModule = MainViewModel.GetModule(id);
                if (existingModule != null)
                {
                    MainViewModel.ShowModule(existingModule);
                    return;
                }
            }

            if (moduleObject is DevExpress.Xpo.XPBaseObject persistent && persistent.Session.IsNewObject(persistent))
                moduleObject.SaveChanges();

            var application = TypeRepository.GetItem<QuabeRa.ModuleBase.Interfaces.IApplication>();
            application?.ShowDetailView(moduleObject.GetType(), moduleObject.GetKey(), moduleObject.Name);
        }

        public string SetDocumentId(IModuleObject document, string id)
        {
            Guid guid;
            if (string.IsNullOrEmpty(id) || !Guid.TryParse(id, out guid))
                guid = Guid.NewGuid();

            document.GetType().GetProperty("Oid").SetValue(document, guid);
            return guid.ToString();
        }

        public SvgImage GetSvgImage(ContentTypeEnum type)
        {
            return GetResourceSvg(type.GetAttribute<ImageNameAttribute>().Name.FirstCharToUpper());
        }

        public SvgImage GetResourceSvg(string imageName)
        {
            return SvgImageHelper.GetImage(imageName);
        }

        private static IMainViewModel FindMainViewModel(object viewModel)
        {
            while (viewModel != null)
            {
                if (viewModel is IMainViewModel mainViewModel)
                    return mainViewModel;
                if (viewModel is IDefaultModuleViewModel defaultViewModel)
                    return defaultViewModel.MainViewModel;
                viewModel = (viewModel as ISupportParentViewModel)?.ParentViewModel;
            }
            return null;
        }
    }
}

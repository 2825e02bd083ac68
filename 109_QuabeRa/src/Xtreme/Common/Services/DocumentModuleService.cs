/*
 * Maps each document kind to its persisted object type, its view model and its module, and opens
 * documents in the main view. The same eight pairings (Word document, workbook, PDF, mind map,
 * diagram, graphic, video and Kanban board) are repeated across the enum switches, the exact type
 * comparisons and the interface checks, so adding a kind means extending every one of them.
 * Objects are created or found in XPO sessions, by default one taken from
 * DefaultConnectionManager, and are located by their Oid. ShowDocumentForm either brings an
 * already loaded module forward or builds a view model and a module through TypeRepository and
 * shows it, which needs MainViewModel from one of the constructors taking a view model.
 */
using DevExpress.Data.Filtering;
using DevExpress.Mvvm;
using DevExpress.Utils.Svg;
using DevExpress.Xpo;
using System;
using QuabeRa.Core.Interfaces;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Attributes;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Images.Svg.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;
using QuabeRa.Word.Interfaces;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Interfaces;
using DiagramObject = QuabeRa.Diagram.Core.BusinessObjects.DiagramObject;
using DiagramGraphicObject = QuabeRa.Diagram.Core.BusinessObjects.DiagramGraphicObject;
using MindmapObject = QuabeRa.Diagram.Core.BusinessObjects.MindmapObject;
using QuabeRa.Data;
using QuabeRa.Office.Kanban;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Diagram.Core.BusinessObjects;

namespace QuabeRa.Xtreme.Common.Services
{
    public class DocumentModuleService : IDocumentModuleService
    {
        /// <summary>
        /// Leaves MainViewModel unset, and ShowDocumentForm needs it; the lookup and factory
        /// methods do not.
        /// </summary>
        public DocumentModuleService() { }
        public DocumentModuleService(IMainViewModel mainViewModel)
        {
            MainViewModel = mainViewModel;
        }

        public DocumentModuleService(IDefaultModuleViewModel defaultViewModel)
        {
            MainViewModel = defaultViewModel.MainViewModel;
        }

        /// <summary>
        /// The argument must implement ISupportParentViewModel or the cast throws. A parent that is
        /// not an IMainViewModel leaves MainViewModel null.
        /// </summary>
        public DocumentModuleService(IModuleViewModel defaultViewModel)
        {
            MainViewModel = ((ISupportParentViewModel) defaultViewModel).ParentViewModel as IMainViewModel;
        }

        private IMainViewModel MainViewModel { get; set; }

        /// <summary>
        /// Returns null for Unknown or any kind without a mapping; GetContentType reverses this for
        /// the eight mapped types.
        /// </summary>
        public Type GetObjectType(ContentTypeEnum type)
        {
            switch (type)
            {
                case ContentTypeEnum.MsWordDocument:
                    return typeof (ModuleDocumentObject);
                case ContentTypeEnum.MsWorkbook:
                    return typeof(SpreadsheetObject);
                case ContentTypeEnum.PdfDocument:
                    return typeof(PdfObject);
                case ContentTypeEnum.Mindmap:
                    return typeof(MindmapObject);
                case ContentTypeEnum.Diagram:
                    return typeof(DiagramObject);
                case ContentTypeEnum.Graphic:
                    return typeof(DiagramGraphicObject);
                case ContentTypeEnum.Youtube:
                    return typeof(VideoObject);
                case ContentTypeEnum.Kanban:
                    return typeof(KanbanBoard);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Both overloads use a session from DefaultConnectionManager, so the object belongs to
        /// that session.
        /// </summary>
        public IModuleViewModelObject GetModuleObject(ContentTypeEnum type)
        {
            var session = DefaultConnectionManager.Instance.GetSession();
            return GetModuleObject(session, type);
        }

        public IModuleViewModelObject GetModuleObject(ContentTypeEnum type, string id)
        {
            var session = DefaultConnectionManager.Instance.GetSession();
            return GetModuleObject(session, type, id);
        }

        public IModuleViewModelObject GetModuleObject(Session session, ContentTypeEnum type)
        {
            // Creates a new object in the session, so the mapped type needs a constructor taking a
            // Session. For an unmapped kind the type is null and CreateInstance throws
            // ArgumentNullException.
            var obj = (IModuleViewModelObject) Activator.CreateInstance(GetObjectType(type), session);
            return obj;
        }

        /// <summary>
        /// Finds by matching Oid against the given id; XPO's FindObject gives null when no object
        /// matches, and that null is returned as is.
        /// </summary>
        public IModuleViewModelObject GetModuleObject(Session session, Type type, string id)
        {
            BinaryOperator crit = new BinaryOperator("Oid", id);
            return (IModuleViewModelObject) session.FindObject(type, crit);
        }

        /// <summary>
        /// Same Oid lookup as the Type overload, with the type resolved from the kind first.
        /// </summary>
        public IModuleViewModelObject GetModuleObject(Session session, ContentTypeEnum type, string id)
        {
            Type objType = GetObjectType(type);

            BinaryOperator crit = new BinaryOperator("Oid", id);
            return (IModuleViewModelObject) session.FindObject(objType, crit);
        }

        /// <summary>
        /// Compares exact types only, so a subclass of a mapped type yields Unknown.
        /// </summary>
        public ContentTypeEnum GetContentType(Type type)
        {
            if (type == typeof(ModuleDocumentObject))
                return ContentTypeEnum.MsWordDocument;
            if (type == typeof(SpreadsheetObject))
                return ContentTypeEnum.MsWorkbook;
            if (type == typeof(PdfObject))
                return ContentTypeEnum.PdfDocument;
            if (type == typeof(MindmapObject))
                return ContentTypeEnum.Mindmap;
            if (type == typeof(DiagramObject))
                return ContentTypeEnum.Diagram;
            if (type == typeof(DiagramGraphicObject))
                return ContentTypeEnum.Graphic;
            if (type == typeof(VideoObject))
                return ContentTypeEnum.Youtube;
            if (type == typeof(KanbanBoard))
                return ContentTypeEnum.Kanban;

            return ContentTypeEnum.Unknown;
        }

        /// <summary>
        /// The module id is the key. If a module is already loaded it is shown again and readOnly
        /// is not applied. If it is reported loaded but GetModule finds nothing, the method returns
        /// without showing anything. Otherwise a new view model and module are built, and a failure
        /// at either step throws with the object's name.
        /// </summary>
        public void ShowDocumentForm(IModuleViewModelObject moduleObject, bool readOnly = false)
        {
            if (MainViewModel.IsModuleLoaded(moduleObject.Id))
            {
                var existingModule = MainViewModel.GetModule(moduleObject.Id);
                if (existingModule != null)
                {
                    MainViewModel.ShowModule(existingModule);
                    return;
                }
            }
            else
            {
                var viewModel = GetViewModel(moduleObject);
                if (viewModel == null)
                    throw new Exception(string.Format("Model was not found for {0}", moduleObject.Name));

                // Both the flag and the parent link are set on the view model before the module is
                // built from it.
                viewModel.ReadOnly = readOnly;
                ((ISupportParentViewModel)viewModel).ParentViewModel = MainViewModel;

                var module = GetDocumentModule(viewModel);
                if (module == null)
                    throw new Exception(string.Format("Module was not found for {0}", moduleObject.Name));

                MainViewModel.ShowModule(module);
            }
        }

        /// <summary>
        /// An empty id gets a fresh Guid, and a given id is parsed. The value is written by
        /// reflection on the runtime type, so the object needs a public settable Oid property of
        /// type Guid. The returned string is that Guid in its default form.
        /// </summary>
        public string SetDocumentId(IModuleViewModelObject document, string id)
        {
            Guid guid;
            if(string.IsNullOrEmpty(id))
                guid = Guid.NewGuid();
            else
                Guid.TryParse(id, out guid);

            var type = document.GetType();
            var prop = type.GetProperty("Oid");
            prop.SetValue(document, guid);

            return guid.ToString();
        }

        public SvgImage GetSvgImage(ContentTypeEnum type)
        {
            // The image name comes from the ImageNameAttribute on the enum member and goes through
            // FirstCharToUpper before the resource lookup.
            var t = type.GetAttribute<ImageNameAttribute>();
            string imgName = t.Name;
            imgName = imgName.FirstCharToUpper();
            return GetResourceSvg(imgName);
        }

        public SvgImage GetResourceSvg(string imageName)
        {
            return SvgImageHelper.GetImage(imageName);
        }

        /// <summary>
        /// Chooses by the interfaces of the view model's runtime type and passes the view model as
        /// the construction argument. The first match wins, so a view model implementing several of
        /// these interfaces gets the earliest one; note that graphic is checked before diagram
        /// here. No match returns null, which ShowDocumentForm reports as a missing module.
        /// </summary>
        private IModule GetDocumentModule(IModuleDetailViewModel viewModel)
        {
            var type = viewModel.GetType();
            var args = new object[] { viewModel };

            if (type.InheritsOrImplements(typeof(IWordModuleViewModel)))
                return TypeRepository.GetItem<IWordModule>(args);

            if (type.InheritsOrImplements(typeof(ISpreadsheetModuleViewModel)))
                return TypeRepository.GetItem<ISpreadsheetModule>(args);

            if (type.InheritsOrImplements(typeof(IPdfViewModel)))
                return TypeRepository.GetItem<IPdfModule>(args);

            if (type.InheritsOrImplements(typeof(IMindmapViewModel)))
                return TypeRepository.GetItem<IMindmapModule>(args);

            if (type.InheritsOrImplements(typeof(IGraphicViewModel)))
                return TypeRepository.GetItem<IGraphicModule>(args);

            if (type.InheritsOrImplements(typeof(IDiagramViewModel)))
                return TypeRepository.GetItem<IDiagramModule>(args);

            if (type.InheritsOrImplements(typeof(IKanbanBoardViewModel)))
                return TypeRepository.GetItem<IKanbanModule>(args);

            if (type.InheritsOrImplements(typeof(IVideoModuleViewModel)))
                return TypeRepository.GetItem<IVideoModule>(args);

            return null;
        }

        /// <summary>
        /// Resolves the module with no construction arguments; the switch follows GetObjectType.
        /// </summary>
        private IModule GetDocumentModule(ContentTypeEnum type)
        {
            switch (type)
            {
                case ContentTypeEnum.MsWordDocument:
                    return TypeRepository.GetItem<IWordModule>();
                case ContentTypeEnum.MsWorkbook:
                    return TypeRepository.GetItem<ISpreadsheetModule>();
                case ContentTypeEnum.PdfDocument:
                    return TypeRepository.GetItem<IPdfModule>();
                case ContentTypeEnum.Mindmap:
                    return TypeRepository.GetItem<IMindmapModule>();
                case ContentTypeEnum.Diagram:
                    return TypeRepository.GetItem<IDiagramModule>();
                case ContentTypeEnum.Graphic:
                    return TypeRepository.GetItem<IGraphicModule>();
                case ContentTypeEnum.Youtube:
                    return TypeRepository.GetItem<IVideoModule>();
                case ContentTypeEnum.Kanban:
                    return TypeRepository.GetItem<IKanbanModule>();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same argumentless mapping as the enum overload, keyed by exact object type.
        /// </summary>
        private IModule GetDocumentModule(Type moduleObject)
        {
            if (moduleObject == typeof(ModuleDocumentObject))
                return TypeRepository.GetItem<IWordModule>();
            if (moduleObject == typeof(SpreadsheetObject))
                return TypeRepository.GetItem<ISpreadsheetModule>();
            if (moduleObject == typeof(PdfObject))
                return TypeRepository.GetItem<IPdfModule>();
            if (moduleObject == typeof(MindmapObject))
                return TypeRepository.GetItem<IMindmapModule>();
            if (moduleObject == typeof(DiagramObject))
                return TypeRepository.GetItem<IDiagramModule>();
            if (moduleObject == typeof(DiagramGraphicObject))
                return TypeRepository.GetItem<IGraphicModule>();
            if (moduleObject == typeof(VideoObject))
                return TypeRepository.GetItem<IVideoModule>();
            if (moduleObject == typeof(KanbanBoard))
                return TypeRepository.GetItem<IKanbanModule>();

            return null;
        }

        /// <summary>
        /// Resolves a view model with no construction arguments, keyed by exact object type.
        /// </summary>
        private IModuleDetailViewModel GetViewModel(Type type)
        {
            if (type == typeof(ModuleDocumentObject))
                return TypeRepository.GetItem<IWordModuleViewModel>();
            if (type == typeof(SpreadsheetObject))
                return TypeRepository.GetItem<ISpreadsheetModuleViewModel>();
            if (type == typeof(PdfObject))
                return TypeRepository.GetItem<IPdfViewModel>();
            if (type == typeof(MindmapObject))
                return TypeRepository.GetItem<IMindmapViewModel>();
            if (type == typeof(DiagramObject))
                return TypeRepository.GetItem<IDiagramViewModel>();
            if (type == typeof(DiagramGraphicObject))
                return TypeRepository.GetItem<IGraphicViewModel>();
            if (type == typeof(VideoObject))
                return TypeRepository.GetItem<IVideoModuleViewModel>();
            if (type == typeof(KanbanBoard))
                return TypeRepository.GetItem<IKanbanBoardViewModel>();

            return null;
        }

        /// <summary>
        /// Used by ShowDocumentForm. It matches the object's exact runtime type and passes the
        /// object as the construction argument, and returns null for any other type.
        /// </summary>
        private IModuleDetailViewModel GetViewModel(IModuleViewModelObject moduleObject)
        {
            var type = moduleObject.GetType();
            var args = new object[] {moduleObject};

            if (type == typeof(ModuleDocumentObject))
                return TypeRepository.GetItem<IWordModuleViewModel>(args);
            if (type == typeof(SpreadsheetObject))
                return TypeRepository.GetItem<ISpreadsheetModuleViewModel>(args);
            if (type == typeof(PdfObject))
                return TypeRepository.GetItem<IPdfViewModel>(args);
            if (type == typeof(MindmapObject))
                return TypeRepository.GetItem<IMindmapViewModel>(args);
            if (type == typeof(DiagramObject))
                return TypeRepository.GetItem<IDiagramViewModel>(args);
            if (type == typeof(DiagramGraphicObject))
                return TypeRepository.GetItem<IGraphicViewModel>(args);
            if (type == typeof(VideoObject))
                return TypeRepository.GetItem<IVideoModuleViewModel>(args);
            if (type == typeof(KanbanBoard))
                return TypeRepository.GetItem<IKanbanBoardViewModel>(args);

            return null;
        }
    }
}

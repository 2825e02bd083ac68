/*
 * Provides the designer view model for building data forms over tables that a remote web API
 * exposes, plus the toolbox galleries that offer form types and saved library forms. When a web
 * project is attached, its stored schema fills the table gallery, its web databases are fetched
 * and a folder name is assigned if missing. Loading tables calls the API with the database token,
 * tags each returned table with its database name and stores the result as the project schema. It
 * then rebuilds the gallery, reconciles every form and its editors against the new tables, and
 * saves. The gallery classes build sorted toolbox items, and the library gallery rebuilds itself
 * whenever a library item changed event arrives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using QuabeRa.Api.BusinessObjects;
using QuabeRa.Api.Services;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Factory;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Model.Controls;
using QuabeRa.Model.Controls.WebApi;
using QuabeRa.Model.Interfaces;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.WebApi.Controls;
using QuabeRa.WebApi.Factory;
using QuabeRa.WebApi.Services;

namespace QuabeRa.Model.ViewModels
{
    public abstract class WebApiModelViewModel : ModelViewModelBase, IWebApiModelViewModel
    {
        /// <summary>
        /// Created in RegisterServices; every upload and resource lookup below goes through it, so
        /// those calls need registration to have run first.
        /// </summary>
        private WebApiService apiService;
        
        public abstract void ShowWebApiModel();

        #region Constructors
        public WebApiModelViewModel() { }
        #endregion

        #region Properties
        /// <summary>
        /// Null when the attached project is not an IWebDataProject.
        /// </summary>
        public IWebDataProject WebProject { get { return Project as IWebDataProject; } }

        /// <summary>
        /// Assigned only in SetToolbox; form and editor methods below look tables up here by name,
        /// so it must hold the current schema before they run.
        /// </summary>
        public TableGalleryViewModel TableGallery { get; private set; }

        /// <summary>
        /// Filled from the project each time a view model object is attached; the Can* checks treat
        /// null as nothing to upload or load.
        /// </summary>
        protected IList<IWebsiteDatabase> WebDatabases { get; set; }
        #endregion

        #region Theme
        protected override void SetToolbox()
        {
            // The toolbox hides the document and library galleries and shows the table gallery in
            // the form gallery slot.
            ToolboxControl toolbox = new ToolboxControl();
            toolbox.ShowDocumentsGallery = false;
            toolbox.ShowLibraryGallery = false;

            this.TableGallery = new TableGalleryViewModel();
            toolbox.FormGallery = this.TableGallery;

            Toolbox = toolbox;
        }
        #endregion

        #region Registers
        protected override void RegisterServices()
        {
            base.RegisterServices();
            // Created after the base registration so each view model gets its own service.
            this.apiService = new WebApiService();
        }
        #endregion

        #region API
        public virtual void UploadApi()
        {
            this.apiService.UploadApi(WebProject);
        }

        public virtual void UploadApi(IWebsite website, IWebsiteDatabase database, string folderName)
        {
            // The tables are reloaded only when the upload reports success, so the gallery matches
            // the API that was just deployed.
            if (this.apiService.UploadApi(website, database, folderName))
            {
                this.LoadTables(database);
            }
        }

        public virtual void OpenWebsites()
        {
            using (WebsitesControl websiteControl = new WebsitesControl())
            {
                this.ShowDialog(websiteControl);
            }
        }

        public virtual void OpenDatabases()
        {
            using (var databaseCtrl = new WebApiProjectDatabasesControl(this.WebProject))
            {
                this.ShowDialog(databaseCtrl);
            }
        }
        #endregion
        
        #region Create and Edit Forms
        public override IForm AddForm(Visuals.FormShape shape)
        {
            // Forms that are not web data forms are turned away with null.
            IWebDataForm form = base.AddForm(shape) as IWebDataForm;
            if (form == null)
            {
                return null;
            }
            // Table and database names are copied before AddEditors, because AddEditors finds the
            // table by the form's TableName.
            form.TableName = shape.TableName;
            form.DatabaseName = shape.DatabaseName;

            this.AddEditors(form);
            return form;
        }

        protected override IForm GetLibraryForm(string id)
        {
            ILibraryConfiguration lib = QuabeRa.Utils.Repository.TypeRepository.GetItem<ILibraryConfiguration>();
            // The form is cloned while the session is still open, since the loaded object belongs
            // to that session; Guid.Parse throws FormatException when the id is not a GUID.
            using (IDbSession session = QuabeRa.Utils.Repository.TypeRepository.GetItem<IConnectionManager>().GetSession(lib, true))
            {
                WebDataFormObject form = session.GetObjectByKey<WebDataFormObject>(Guid.Parse(id));

                return this.CloneForm(form);
            }
        }

        public virtual bool CanUploadApi
        {
            get
            {
                if (this.Project == null)
                {
                    return false;
                }
                if (this.WebDatabases == null)
                {
                    return false;
                }

                // Uploading needs at least one database that is linked to a website.
                return WebDatabases.Any(c => c.Website != null);
            }
        }

        public virtual bool CanLoadTables
        {
            get
            {
                // Adds to the upload check the needs that a web project exists and lists at least
                // one database of its own.
                if (this.WebProject == null || this.WebProject.WebDatabases.Count() == 0 || this.WebDatabases == null)
                {
                    return false;
                }
                
                foreach (var data in this.WebDatabases)
                {
                    if (data.Website != null)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public virtual void LoadTables()
        {
            // Always loads from the first database in the list, so the list must not be empty.
            IWebsiteDatabase data = this.WebDatabases[0];
            this.LoadTables(data);
        }

        protected virtual void LoadTables(IWebsiteDatabase data)
        {
            // Both a token and a website are needed to build the call; otherwise only an error box
            // is shown and nothing changes.
            if (!string.IsNullOrEmpty(data.Token) && data.Website != null)
            {
                using (RestCallService call = new RestCallService(data.Website.Url))
                {
                    // The resource path is built from the project's folder name and the database.
                    string url = this.apiService.GetResource(this.WebProject.FolderName, data);

                    call.AddQueryParameter("token", data.Token);
                    call.AddHeader("Accept", "application/json");

                    string response = call.Execute("Get", url, "");

                    // A response that is empty or not valid JSON ends the method silently, leaving
                    // schema and gallery as they were.
                    if (!string.IsNullOrEmpty(response) && response.IsValidJson())
                    {
                        JsonList list = new JsonList(response);
                        int size = list.Size;
                        JsonList result = new JsonList();
                        
                        if (size > 0)
                        {
                            for (int i = 0; i < size; i++)
                            {
                                JsonItem jsonItem = list.GetObjectValue(i);
                                if (jsonItem != null)
                                {
                                    // Tags each table with the database it came from. For example,
                                    // with DatabaseName "shop", {"name":"orders"} becomes
                                    // {"name":"orders","databaseName":"shop"}, while an item that
                                    // already names its database keeps its own value. Null items
                                    // are dropped.
                                    if (!jsonItem.HasProperty("databaseName"))
                                    {
                                        jsonItem.AddValue("databaseName", data.DatabaseName, false);
                                    }//if (!jsonItem.HasProperty("databaseName"))
                                    result.AppendObject(jsonItem);
                                }//if (jsonItem != null)
                            }//for (int i = 0; i < size; i++)
                        }//if (size > 0)
                        // With zero items the result is an empty list, so the schema is replaced
                        // by an empty JSON list.
                        response = result.GetJson();
                        this.WebProject.Schema = response;

                        // The gallery is rebuilt before UpdateSchema, which judges each form by
                        // whether TableGallery still has its table.
                        this.LoadGalleryTables(response);
                        this.UpdateSchema();
                        this.Save();

                        XtraMessageBox.Show("Tables were loaded successfully", "Confirmation");
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("A error occurred while trying to access the api.", "Error");
            }
        }

        protected void UpdateSchema()
        {
            //Removes old forms.
            foreach (var item in this.Project.Forms.ToList())
            {
                // Every form in a web project is cast to IWebDataForm; any other form type would
                // throw here.
                IWebDataForm form = (IWebDataForm)item;
                // A form whose table is gone from the new schema is removed, and its editors are
                // not touched.
                if (this.TableGallery.GetTable(form.TableName) == null)
                {
                    this.RemoveForm(item);
                    continue;
                }

                //Remove old editors.
                this.RemoveOldEditors(form);

                //Update editors.
                this.AddEditor(form);
            }
        }

        /// <summary>
        /// Adds one editor for each column that no editor already maps to, comparing names
        /// case-insensitively, so "OrderId" and "orderid" count as the same column. The form's
        /// table must exist in TableGallery.
        /// </summary>
        protected void AddEditors(IWebDataForm form)
        {
            DatabaseTable table = this.TableGallery.GetTable(form.TableName);
            foreach (DatabaseColumn col in table.Columns)
            {
                if (form.Properties.Any(c => ((IWebDataPropertyEditor)c).ColumnName.ToLower() == col.Name.ToLower()))
                {
                    continue;
                }

                //Add new editors.
                IWebDataPropertyEditor editor = DesignerFactory.GetProperty(form) as IWebDataPropertyEditor;

                // The editor's names, flags and type are filled from the column before it is added
                // to the form.
                this.SetPropertyEditor(col, editor);

                form.Properties.Add(editor, true);
            }
        }

        protected void RemoveOldEditors(IWebDataForm form)
        {
            DatabaseTable table = this.TableGallery.GetTable(form.TableName);
            // Works on a copy of the list so the form's collection can change while it is walked.
            // Each editor whose column has no case-insensitive match in the table is handed to
            // RemoveEditor.
            foreach (IPropertyEditor editor in form.Properties.ToList())
            {
                IWebDataPropertyEditor tableEditor = (IWebDataPropertyEditor)editor;
                bool hasColumn = table.Columns.Any(c => c.Name.ToLower() == tableEditor.ColumnName.ToLower());
                
                if (hasColumn)
                {
                    continue;
                }

                this.RemoveEditor(editor);
            }
        }

        protected void LoadGalleryTables(string schema)
        {
            this.TableGallery.InitializeGallery(schema);
        }

        protected override IFormControl GetFormControl(IForm form)
        {
            WebApiFormControl control = new WebApiFormControl(this);
            // The control is given this view model and the form's navigation categories.
            control.Initialize((IWebDataForm)form);
            control.SetNavigationCategories(this.GetFormCategories());
            return control;
        }
        #endregion

        #region Create and Edit Editors
        protected void SetPropertyEditor(DatabaseColumn col, IWebDataPropertyEditor editor)
        {
            // Builds the property name by dropping spaces and underscores and adding "field", and
            // the caption by turning underscores into spaces. For example, "first_name" gives
            // PropertyName "firstnamefield", ColumnName "first_name" and PropertyCaption "first
            // name".
            editor.PropertyName = col.Name.Replace(" ", "") + "field";
            editor.PropertyName = editor.PropertyName.Replace("_", "");
            editor.ColumnName = col.Name;
            editor.PropertyCaption = col.Name.Replace("_", " ");
            editor.IsKey = col.IsPrimary;
            editor.IsRequired = col.Required;
            editor.Size = col.MaxLength;

            // Types not listed below leave PropertyEditor and DBType as they were.
            switch (col.Type)
            {
                case "string":
                    // A string column gets a text box when its size is empty or a whole number,
                    // such as "255". Any other size text, such as "max", gives an image editor.
                    if (!string.IsNullOrEmpty(editor.Size))
                    {
                        int size;
                        if (int.TryParse(editor.Size, out size))
                        {
                            editor.PropertyEditor = PropertyEditorType.TextBox;
                        }
                        else
                        {
                            editor.PropertyEditor = PropertyEditorType.ImageEditor;
                        }
                    }
                    else
                    {
                        editor.PropertyEditor = PropertyEditorType.TextBox;
                    }
                    editor.DBType = typeof(string);
                    break;
                case "byte":
                    editor.PropertyEditor = PropertyEditorType.CheckBox;
                    editor.DBType = typeof(byte);
                    break;
                case "integer":
                    // Integer columns use the double numeric editor but keep int as their database
                    // type.
                    editor.PropertyEditor = PropertyEditorType.DoubleNumeric;
                    editor.DBType = typeof(int);
                    break;
                case "datetime":
                    // For a datetime column, the database type chooses the editor: timestamp gives
                    // a time editor, year gives a year editor, and anything else gives a date
                    // editor. All three store DateTime.
                    if (col.DbType == "timestamp")
                    {
                        editor.PropertyEditor = PropertyEditorType.Time;
                    }
                    else if (col.DbType == "year")
                    {
                        editor.PropertyEditor = PropertyEditorType.Year;
                    }
                    else
                    {
                        editor.PropertyEditor = PropertyEditorType.DateEditor;
                    }
                    editor.DBType = typeof(DateTime);
                    break;
                case "time":
                    editor.PropertyEditor = PropertyEditorType.Time;
                    editor.DBType = typeof(DateTime);
                    break;
                case "year":
                    editor.PropertyEditor = PropertyEditorType.Year;
                    editor.DBType = typeof(DateTime);
                    break;
                case "number":
                    editor.PropertyEditor = PropertyEditorType.DecimalNumeric;
                    editor.DBType = typeof(decimal);
                    break;
                case "decimal":
                    editor.PropertyEditor = PropertyEditorType.DecimalNumeric;
                    editor.DBType = typeof(decimal);
                    break;
            }
        }

        public void ToggleIsVisible()
        {
            IForm form = this.SelectedForm;
            if (form != null)
            {
                WebApiEditorVisibilityControl control = new WebApiEditorVisibilityControl((IWebDataForm)form);
                // Changes made in the visibility dialog are saved only when it closes with OK.
                if (this.ShowDialog(control) == System.Windows.Forms.DialogResult.OK)
                {
                    form.SaveChanges(true);
                }
            }
        }
        
        /// <summary>
        /// Here an editor is never removed; the user only sees a message.
        /// </summary>
        public override void RemoveEditor(IPropertyEditor editor)
        {
            XtraMessageBox.Show("The current editor cannot be removed.");
        }

        protected override IPropertyEditorControl GetEditorControl(IPropertyEditor editor)
        {
            WebApiPropertyControl control = new WebApiPropertyControl();
            control.Initialize((IWebDataPropertyEditor)editor);
            return control;
        }

        public override IRelationship AddRelationship(string parentId, string childId, string relationshipType)
        {
            // A relationship from a form to itself is refused without showing the dialog.
            if (parentId == childId)
            {
                return null;
            }

            using (RestApiRelationshipControl relationship = new RestApiRelationshipControl())
            {
                if (this.ShowDialog(relationship) == System.Windows.Forms.DialogResult.OK)
                {
                    // The relationship is created through the base only after the dialog returns
                    // OK. It then takes the JSON name typed in the dialog and is saved, and a
                    // cancelled dialog returns null.
                    IRestRelationship rel = (IRestRelationship)base.AddRelationship(parentId, childId, relationshipType);
                    rel.JsonName = relationship.JsonName;
                    
                    rel.SaveChanges(true);
                    return rel;
                }
            }
            return null;
        }

        protected override string GetRelationshipName(string parentName, string childName, RelationTypes relationshipType)
        {
            // Collection relationships end in "List" and single ones in "Item". For example, child
            // "Order" gives "OrderList" for one-to-many or many-to-many, and "OrderItem"
            // otherwise.
            if (relationshipType == RelationTypes.OneToMany || relationshipType == RelationTypes.ManyToMany)
            {
                return childName + "List";
            }
            return childName + "Item";
        }
        #endregion

        protected override void OnParameterChanged(object parameter)
        {
            // Any parameter whose type is or derives from a web data project is attached as the
            // view model object. Other parameters go to the base handler.
            if (parameter != null && parameter.GetType().InheritsOrImplements(typeof(IWebDataProject)))
            {
                this.ViewModelObject = parameter as IModuleObject;
            }
            else
            {
                base.OnParameterChanged(parameter);
            }
        }

        protected override void OnViewModelObjectAttached()
        {
            base.OnViewModelObjectAttached();

            // The gallery is cleared first so an attached project never shows tables from the
            // previous one. It is refilled only when the project has a stored schema.
            if (this.TableGallery != null)
            {
                this.TableGallery.Clear();

                if (!this.WebProject.Schema.IsNullOrEmpty())
                {
                    this.TableGallery.InitializeGallery(this.WebProject.Schema);
                }
            }

            this.WebDatabases = DesignerFactory.GetWebDatabases(this.WebProject);

            // A project with no folder name gets a new one from the factory, which the resource
            // path in LoadTables uses.
            if (this.WebProject.FolderName.IsNullOrEmpty())
            {
                this.WebProject.FolderName = WebApiFolderNameFactory.GetFolderName();
            }
        }

        protected override Type GetObjectType()
        {
            // Tells the base which persisted type backs this view model.
            return typeof(WebDataProjectObject);
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }

    public class FormGalleryViewModel : GalleryViewModelBase
    {
        /// <summary>
        /// InitializeGallery is virtual, so subclasses' overrides run from this base constructor,
        /// before their own constructor bodies.
        /// </summary>
        public FormGalleryViewModel()
        {
            this.InitializeGallery();
        }

        protected virtual void InitializeGallery()
        {
            IVersion version = Utils.Repository.TypeRepository.GetItem<IVersion>();

            List<ToolBox.FormToolboxItem> items = new List<ToolBox.FormToolboxItem>();
            // Each form type appears only if the current version grants access to it.
            if (version.HasAccess(FormObjectType.ListForm))
            {
                items.Add(this.GetToolboxItem(FormObjectType.ListForm));
            }

            if (version.HasAccess(FormObjectType.ItemForm))
            {
                items.Add(this.GetToolboxItem(FormObjectType.ItemForm));
            }

            if (version.HasAccess(FormObjectType.ReportForm))
            {
                items.Add(this.GetToolboxItem(FormObjectType.ReportForm));
            }

            if (version.HasAccess(FormObjectType.GanttForm))
            {
                items.Add(this.GetToolboxItem(FormObjectType.GanttForm));
            }

            if (version.HasAccess(FormObjectType.GridCalendarForm))
            {
                items.Add(this.GetToolboxItem(FormObjectType.GridCalendarForm));
            }

            this.AddItemsToGallery(items);
        }

        protected ToolBox.FormToolboxItem GetToolboxItem(FormObjectType formType)
        {
            // The enum's text is the form type key, its description is the caption, and the helper
            // supplies the item's shape.
            return new ToolBox.FormToolboxItem
            {
                FormType = formType.ToString(),
                Caption = formType.GetDescription(),
                Geometry = Helper.GalleryHelper.GetFormGeometry(formType)
            };
        }

        protected void AddItemsToGallery(List<ToolBox.FormToolboxItem> items)
        {
            // Items are added in caption order, whatever order they were collected in.
            foreach (ToolBox.FormToolboxItem item in items.OrderBy(c => c.Caption))
            {
                this.GalleryItems.Add(item);
            }
        }

    }

    public class DocumentGalleryViewModel : FormGalleryViewModel
    {
        protected override void InitializeGallery()
        {
            // Same pattern as the base, but over the content and home page form types.
            IVersion version = Utils.Repository.TypeRepository.GetItem<IVersion>();

            List<ToolBox.FormToolboxItem> items = new List<ToolBox.FormToolboxItem>();
            if (version.HasAccess(FormObjectType.NewsForm))
            {
                items.Add(this.GetToolboxItem(FormObjectType.NewsForm));
            }

            if (version.HasAccess(FormObjectType.BlogForm))
            {
                items.Add(this.GetToolboxItem(FormObjectType.BlogForm));
            }

            if (version.HasAccess(FormObjectType.HomeForm))
            {
                items.Add(this.GetToolboxItem(FormObjectType.HomeForm));
            }

            if (version.HasAccess(FormObjectType.FormHome))
            {
                items.Add(this.GetToolboxItem(FormObjectType.FormHome));
            }

            if (version.HasAccess(FormObjectType.SearchForm))
            {
                items.Add(this.GetToolboxItem(FormObjectType.SearchForm));
            }

            if (version.HasAccess(FormObjectType.BannerForm))
            {
                items.Add(this.GetToolboxItem(FormObjectType.BannerForm));
            }

            this.AddItemsToGallery(items);
        }
    }

    public class AccountGalleryViewModel : FormGalleryViewModel
    {
        protected override void InitializeGallery()
        {
            // The four account forms are added without any version access check.
            List<ToolBox.FormToolboxItem> items = new List<ToolBox.FormToolboxItem>();

            items.Add(this.GetToolboxItem(FormObjectType.UserRegistrationForm));
            items.Add(this.GetToolboxItem(FormObjectType.LoginForm));
            items.Add(this.GetToolboxItem(FormObjectType.RecoverPasswordForm));
            items.Add(this.GetToolboxItem(FormObjectType.UserAccountForm));

            this.AddItemsToGallery(items);
        }
    }

    /// <summary>
    /// Mirrors the forms saved in a form library as toolbox items and keeps them in step with
    /// library change events.
    /// </summary>
    public class FormLibraryGalleryViewModel : GalleryViewModelBase, ILibraryGallery, IEventListener<Events.LibraryItemChangedEvent>
    {
        private ILibraryForms library;

        public FormLibraryGalleryViewModel(ILibraryForms library)
        {
            // The library must be set before InitializeGallery, which reads it. A null library
            // yields an empty gallery.
            this.library = library;

            this.InitializeGallery();

            // Registered so library changes rebuild the gallery, until Dispose unregisters it.
            Utils.Events.EventPublisher.RegisterListener(this);
        }

        #region Initialize Library Gallery
        private void InitializeGallery()
        {
            // Clears first so a rebuild never leaves duplicate items.
            this.GalleryItems.Clear();

            if(this.library == null || this.library.LibraryItems == null)
            {
                return;
            }

            ToolBox.LibraryToolboxItem item;
            foreach (IForm form in this.library.LibraryItems)
            {
                item = new ToolBox.LibraryToolboxItem();
                // The form's key, as text, becomes the item's library id, which GetForm later
                // matches to find the form again.
                item.LibraryId = form.GetKey().ToString();
                item.Caption = form.Caption;
                item.FormType = form.FormType.ToString();
                item.Geometry = Helper.GalleryHelper.GetFormGeometry(form.FormType);

                this.GalleryItems.Add(item);
            }
        }
        #endregion

        #region Rename and Remove
        public void RemoveItem(ToolBox.LibraryToolboxItem item)
        {
            // Items whose form is no longer in the library are ignored, and the same holds for
            // renaming.
            IForm form = GetForm(item.LibraryId);
            if (form != null)
            {
                this.library.RemoveLibraryForm(form);
            }
        }

        public void RenameItem(ToolBox.LibraryToolboxItem item)
        {
            IForm form = this.GetForm(item.LibraryId);
            if (form != null)
            {
                this.library.RenameLibraryForm(form);
            }
        }
        
        private IForm GetForm(string id)
        {
            // Returns the first form whose key text equals the id, or null when none does.
            return this.library.LibraryItems.FirstOrDefault(c => c.GetKey().ToString() == id);

        }
        #endregion

        public void Handle(Events.LibraryItemChangedEvent message)
        {
            // Any library change rebuilds the whole gallery from the library's current items.
            this.InitializeGallery();
        }

        public void Dispose()
        {
            Utils.Events.EventPublisher.UnregisterListener(this);
        }
    }
}

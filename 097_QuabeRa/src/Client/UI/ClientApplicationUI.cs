/*
 * A Windows client module that lists its required modules and adds the generated business assembly
 * to type scanning. It then changes types and the application model according to the custom
 * business object definitions in SoftwareSingleton.Software. CustomizeTypesInfo copies each
 * definition's class attributes onto the matching generated type and, when audit trail is on,
 * decorates the audit item type. UpdateModel chooses a list editor for each non-root object.
 * GetSchema hides a set of model nodes. Types are always matched by comparing the class name with
 * the object name with spaces removed.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Actions;
using DevExpress.XtraEditors;
using QuabeRa.Core.Builder;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.BaseImpl;
using DevExpress.XtraScheduler;
using QuabeRa.Core;
using DevExpress.ExpressApp.Security;

namespace QuabeRa.Client.UI
{
    [ToolboxItemFilter("Xaf.Platform.Win")]
    public sealed partial class ClientApplicationUI : DevExpress.ExpressApp.ModuleBase
    {
        /// <summary>
        /// The modules listed here are loaded before this one, so their types and controllers are
        /// available to it.
        /// </summary>
        public ClientApplicationUI()
        {
            InitializeComponent();
            RequiredModuleTypes.Add(typeof(QuabeRaCore));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Reports.Win.ReportsWindowsFormsModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.FileAttachments.Win.FileAttachmentsWindowsFormsModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.PivotChart.Win.PivotChartWindowsFormsModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Printing.Win.PrintingWindowsFormsModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Scheduler.Win.SchedulerWindowsFormsModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditorsWindowsFormsModule));
            RequiredModuleTypes.Add(typeof(QuabeRa.Import.ImportModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.CloneObject.CloneObjectModule));
            RequiredModuleTypes.Add(typeof(QuabeRa.MailMerge.MailMergeModule));
        }

        /// <summary>
        /// Adds the generated business assembly and QuabeRa.Images.dll from the startup folder to
        /// the types XAF scans.
        /// </summary>
        protected override IList<Assembly> GetAdditionalBusinessClassAssemblies()
        {
            IList<Assembly> assemblies = base.GetAdditionalBusinessClassAssemblies();
            try
            {
                // The generated assembly is added before the images file is loaded, so it is still
                // scanned if loading the images assembly throws.
                assemblies.Add(SoftwareSingleton.assembly);

                // LoadFile needs an absolute path, which is why the file name is combined with the
                // application's startup folder.
                Assembly imagesAssembly = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Application.StartupPath, "QuabeRa.Images.dll"));
                assemblies.Add(imagesAssembly);
                return assemblies;
            }
            catch (Exception e)
            {
                // A load failure is shown to the user and the assemblies gathered so far are
                // returned.
                XtraMessageBox.Show(e.ToString());
            }
            return assemblies;
        }

        public override void CustomizeTypesInfo(ITypesInfo typesInfo)
        {
            base.CustomizeTypesInfo(typesInfo);
            // Without a loaded software definition, no per-object attributes or audit captions are
            // applied. UpdateModel makes the same check.
            if (SoftwareSingleton.Software != null)
            {
                foreach (Builder.Core.BusinessObjects.BO bo in SoftwareSingleton.Software.CustomObjects)
                {
                    // A fresh attribute builder is created for each business object. It works
                    // against the XPO dictionary that XAF reads type metadata from.
                    QuabeRa.Builder.Core.Builder.ClassAttributeBuilder cab = new QuabeRa.Builder.Core.Builder.ClassAttributeBuilder(XafTypesInfo.XpoTypeInfoSource.XPDictionary);

                    // Every type in the generated assembly is scanned for each object. The first
                    // class whose name matches gets the attributes, and the break stops the search
                    // there.
                    foreach (Type t in SoftwareSingleton.assembly.GetTypes())
                    {
                        if (t.IsClass && t.Name == bo.BOName.Replace(" ", ""))
                        {
                            cab.SetAttributes(bo, t);
                            // Refreshing makes XAF read the type again, so the attributes just set
                            // take effect.
                            DevExpress.ExpressApp.XafTypesInfo.Instance.RefreshInfo(t);
                            break;
                        }
                    }
                }
                
                // With audit trail enabled, the audit record type gets a caption, a navigation
                // entry, a display name and an image, so it appears as its own item in the
                // navigation.
                if (SoftwareSingleton.Software.AuditTrail)
                {
                    typesInfo.FindTypeInfo(typeof(AuditDataItemPersistent)).AddAttribute(new DevExpress.Xpo.CustomAttribute("Caption", "Changes"));
                    typesInfo.FindTypeInfo(typeof(AuditDataItemPersistent)).AddAttribute(new DevExpress.Persistent.Base.NavigationItemAttribute("Audit Trail"));
			        typesInfo.FindTypeInfo(typeof(AuditDataItemPersistent)).AddAttribute(new DevExpress.Xpo.DisplayNameAttribute("Change History"));
                    typesInfo.FindTypeInfo(typeof(AuditDataItemPersistent)).AddAttribute(new DevExpress.Persistent.Base.ImageNameAttribute("TigerAudit"));
                    DevExpress.ExpressApp.XafTypesInfo.Instance.RefreshInfo(typeof(AuditDataItemPersistent));
                }
            }
        }
        /// <summary>
        /// Marks the listed application model nodes as invisible, for example Views and Validation.
        /// </summary>
        public override DevExpress.ExpressApp.Schema GetSchema()
        {
            DictionaryXmlReader reader = new DictionaryXmlReader();

            return new Schema(reader.ReadFromString(@"<Element Name=""Application"">
                                            <Element Name=""Skins"" IsInvisible=""True"" />
                                            <Element Name=""BOModel"" IsInvisible=""True"" />
                                            <Element Name=""ActionDesign"" IsInvisible=""True"" />
                                            <Element Name=""CreatableItems"" IsInvisible=""True"" />
                                            <Element Name=""DetailViewItems"" IsInvisible=""True"" />
                                            <Element Name=""ImageSources"" IsInvisible=""True"" />
                                            <Element Name=""Validation"" IsInvisible=""True"" />
                                            <Element Name=""Views"" IsInvisible=""True"" />
                                        </Element>"));
        }
        /// <summary>
        /// Toogle objects get the layout view list editor. Grid and every other grid type get
        /// GridListEditor.
        /// </summary>
        public override void UpdateModel(DevExpress.ExpressApp.Dictionary model)
        {
            base.UpdateModel(model);
            if (SoftwareSingleton.Software == null)
                return;

            foreach (Builder.Core.BusinessObjects.BO bo in SoftwareSingleton.Software.CustomObjects)
            {
                // Root objects are left with their default list editor.
                if (bo.CustomObjectType != Builder.Core.BusinessObjects.BO.ObjectTypes.Root)
            {
                foreach (Type t in SoftwareSingleton.assembly.GetTypes())
                {
                    if (t.IsClass && t.Name == bo.BOName.Replace(" ", ""))
                    {
                        switch (bo.GridViewType)
                        {
                            case Builder.Core.BusinessObjects.BO.GridTypeButtons.Toogle:
                                new DevExpress.ExpressApp.InfoGenerators.ListEditorForClassCustomizer<QuabeRa.Core.ListEditors.LayoutViewGridListEditor>(t).Customize(model);
                                break;
                            case Builder.Core.BusinessObjects.BO.GridTypeButtons.Grid:
                                new DevExpress.ExpressApp.InfoGenerators.ListEditorForClassCustomizer<DevExpress.ExpressApp.Win.Editors.GridListEditor>(t).Customize(model);
                                break;
                            default:
                                new DevExpress.ExpressApp.InfoGenerators.ListEditorForClassCustomizer<DevExpress.ExpressApp.Win.Editors.GridListEditor>(t).Customize(model);
                                break;
                        }
                        // Only the first matching class is customized.
                        break;
                    }
                    }
                }
            }
        }
    }
}

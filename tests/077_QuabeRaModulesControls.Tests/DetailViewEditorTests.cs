using System;
using System.Data;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using Xunit;

namespace QuabeRa.Modules.Controls.Tests
{
    /// <summary>A designed class whose members name the editors they are shown with.</summary>
    public class ExportSettings : XPObject
    {
        public ExportSettings(Session session) : base(session) { }

        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.FileSavePathPropertyEditorBrirera")]
        public string FilePath { get => GetPropertyValue<string>(nameof(FilePath)); set => SetPropertyValue(nameof(FilePath), value); }
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.ReportSavePropertyEditor")]
        public string ReportPath { get => GetPropertyValue<string>(nameof(ReportPath)); set => SetPropertyValue(nameof(ReportPath), value); }
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.SnapSavePropertyEditor")]
        public string SnapPath { get => GetPropertyValue<string>(nameof(SnapPath)); set => SetPropertyValue(nameof(SnapPath), value); }
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.DirectoryPropertyEditorBrirera")]
        public string Folder { get => GetPropertyValue<string>(nameof(Folder)); set => SetPropertyValue(nameof(Folder), value); }
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.WebsiteUrlPropertyEditorBrirera")]
        public string Site { get => GetPropertyValue<string>(nameof(Site)); set => SetPropertyValue(nameof(Site), value); }
    }

    public class DetailViewEditorTests
    {
        private static DetailView Open(IObjectSpace objectSpace, ExportSettings settings, WinApplication application)
        {
            DetailView view = application.CreateDetailView(objectSpace, settings, true);
            view.CreateControls();
            return view;
        }

        private static PropertyEditor Editor(DetailView view, string member) => view.GetItems<PropertyEditor>().Single(e => e.PropertyName == member);

        private static WinApplication Application()
        {
            var application = new WinApplication { ObjectSpaceProvider = new XPObjectSpaceProvider((IDbConnection)null) };
            application.Modules.Add(new EditorsModule());
            application.Setup();
            return application;
        }

        /// <summary>
        /// The save-path editors open in a detail view and show their member's path.
        /// </summary>
        [Fact]
        public void SavePathEditorsShowTheirMembers()
        {
            WinApplication application = Application();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            var settings = objectSpace.CreateObject<ExportSettings>();
            settings.FilePath = "/tmp/made-up.txt";
            settings.ReportPath = "/tmp/made-up.pdf";
            settings.SnapPath = "/tmp/made-up.snx";

            DetailView view = Open(objectSpace, settings, application);

            Assert.Equal("/tmp/made-up.txt", Convert.ToString(Editor(view, nameof(ExportSettings.FilePath)).ControlValue));
            Assert.Equal("/tmp/made-up.pdf", Convert.ToString(Editor(view, nameof(ExportSettings.ReportPath)).ControlValue));
            Assert.Equal("/tmp/made-up.snx", Convert.ToString(Editor(view, nameof(ExportSettings.SnapPath)).ControlValue));
        }

        private class DocumentCellEditor : DocSavePropertyEditor
        {
            public DocumentCellEditor() : base(typeof(ExportSettings), null) { }
            public DevExpress.XtraEditors.Repository.RepositoryItem CellItem() => CreateRepositoryItem();
        }

        /// <summary>
        /// The document save editor edits a list's cells, and makes editors from its settings,
        /// with its own document save editor, not the plain file path editor.
        /// </summary>
        [Fact]
        public void TheDocumentSaveEditorEditsCellsWithItsOwnEditor()
        {
            Assert.IsType<DocSavePathEdit>(new DocumentCellEditor().CellItem().CreateEditor());
            Assert.IsType<DocSavePathEdit>(new DocSavePathEdit().Properties.CreateEditor());
        }

        /// <summary>
        /// A detail view moved from an object with a folder and a web address to one without shows
        /// neither the previous folder nor the previous address, and writes neither into it.
        /// </summary>
        [Fact]
        public void AnotherObjectWithoutValuesDoesNotShowThePreviousOnes()
        {
            WinApplication application = Application();
            IObjectSpace objectSpace = application.CreateObjectSpace();
            string folder = System.IO.Path.GetTempPath().TrimEnd('/');
            var first = objectSpace.CreateObject<ExportSettings>();
            first.Folder = folder;
            first.Site = "http://127.0.0.1:9/made-up";
            var second = objectSpace.CreateObject<ExportSettings>();
            second.Site = "";

            DetailView view = Open(objectSpace, first, application);
            view.CurrentObject = second;
            System.Windows.Forms.Application.DoEvents();

            Assert.NotEqual(folder, Editor(view, nameof(ExportSettings.Folder)).ControlValue);
            Assert.Equal("", Editor(view, nameof(ExportSettings.Site)).ControlValue);
            Assert.True(string.IsNullOrEmpty(second.Folder));
            Assert.Equal("", second.Site);
        }
    }
}

using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Utils.Repository;
using QuabeRa.Word.Forms;
using QuabeRa.Word.Modules;
using QuabeRa.Word.ViewModels;
using DocumentObject = QuabeRa.Office.Word.DocumentObject;
using IApplication = QuabeRa.ModuleBase.Interfaces.IApplication;

namespace QuabeRa.Word.Helper
{
    /// <summary>
    /// Opens the designers of the XAF lists: a mail-merge template in the merge designer with the
    /// sample records of its type, a document in the Word module in a window of its own (once per
    /// document name); and the print preview of a document's text.
    /// </summary>
    public static class DocDesignerHelper
    {
        public static void ShowDesigner(object data, IObjectSpace objectSpace, XafApplication application)
        {
            if (data is DocumentMergeObject template)
            {
                var viewModel = new XafDocumentMergeViewModel(template, objectSpace, application);
                var designer = new WordMergeForm(viewModel);
                viewModel.SynchronizeDataSource(designer);
                Show(designer, application);
            }
            else if (data is DocumentObject document && !TypeRepository.GetItem<IApplication>().IsFormOpen(document.Name))
            {
                var module = new WordModule(new XafDocumentViewModel(document, objectSpace, application)) { Dock = DockStyle.Fill };
                var designer = new WordModuleForm(module) { Text = document.Name, Size = new System.Drawing.Size(1000, 700) };
                Show(designer, application);
            }
        }

        /// <summary>In the multiple-document layout the designer becomes a child of the main window.</summary>
        private static void Show(Form designer, XafApplication application)
        {
            if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == SoftwareObject.DocumentInterface.MultipleDocumentSDI && application?.MainWindow != null)
                designer.MdiParent = (Form)application.MainWindow.Template;
            designer.Show();
        }

        public static void ShowPrintPreview(string content)
        {
            using (var server = new RichEditDocumentServer { RtfText = content })
            using (var printingSystem = new PrintingSystem())
            {
                var link = new PrintableComponentLink(printingSystem) { Component = server };
                link.CreateDocument();
                link.ShowPreviewDialog();
            }
        }
    }
}

/*
 * Opens spreadsheet editor windows and a print preview for spreadsheet business objects in a
 * DevExpress XAF WinForms application. ShowDesigner checks the runtime type of the object it gets
 * and routes it to a plain designer form or a merge designer form. Each form is built around a
 * view model that holds the object, the object space and the application. When the configured
 * software interface is tabbed MDI, forms and the preview dialog are attached to the main window's
 * template form; otherwise they open on their own.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Spreadsheet.BusinessObjects;
using SpreadsheetObject = QuabeRa.Spreadsheet.BusinessObjects.SpreadsheetObject;
using SpreadsheetTemplateObject = QuabeRa.Spreadsheet.BusinessObjects.SpreadsheetTemplateObject;
using QuabeRa.Spreadsheet.Forms;
using QuabeRa.Spreadsheet.ViewModels;
using QuabeRa.Utils;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using System.IO;

namespace QuabeRa.Spreadsheet.Helper
{
    public class SpreadsheetHelper
    {
        public static void ShowDesigner(object data, IObjectSpace objectSpace, XafApplication application)
        {
            // An object of any other type, or null, matches neither branch, so nothing opens.
            if (data is SpreadsheetObject)
                ShowNormalDesigner((SpreadsheetObject) data, objectSpace, application);
            else if (data is SpreadsheetTemplateObject)
                ShowMergeDesigner((SpreadsheetTemplateObject) data, objectSpace, application);
        }

        private static void ShowNormalDesigner(SpreadsheetObject spreadsheetData, IObjectSpace objectSpace, XafApplication application)
        {
            // Open forms are tracked by spreadsheet name, so while one is open, another object
            // with the same name cannot open its own designer.
            if (!TypeRepository.GetItem<IApplication>().IsFormOpen(spreadsheetData.Name))
            {
                SpreadsheetForm form = new SpreadsheetForm(new SpreadsheetViewModel(spreadsheetData, objectSpace, application));
                if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == SoftwareObject.DocumentInterface.TabbedMDI)
                {
                    // The casts assume a WinForms application whose main window template is a
                    // Form.
                    WinApplication winapp = (WinApplication) application;
                    Window win = winapp.MainWindow;
                    form.MdiParent = (System.Windows.Forms.Form) win.Template;
                }

                form.Show();
            }
        }

        /// <summary>
        /// No open-form check is made here, so each call opens a new merge form.
        /// </summary>
        private static void ShowMergeDesigner(SpreadsheetTemplateObject spreadsheetData, IObjectSpace objectSpace, XafApplication application)
        {
            SpreadsheetMergeViewModel viewModel = new SpreadsheetMergeViewModel(spreadsheetData, objectSpace, application);
            SpreadsheetMergeForm form = new SpreadsheetMergeForm(viewModel);
            // When no data object is set, Edit runs on the view model before the data source is
            // synced to the form.
            if (spreadsheetData.DataObject == null)
                viewModel.Edit();

            viewModel.SynchronizeDataSource(form);
            if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == SoftwareObject.DocumentInterface.TabbedMDI)
            {
                WinApplication winapp = (WinApplication)application;
                Window win = winapp.MainWindow;
                form.MdiParent = (System.Windows.Forms.Form) win.Template;
            }

            form.Show();
        }

        public static void ShowPrintPreview(ISpreadsheetObject documentData, IObjectSpace objectSpace)
        {
            var winApp = TypeRepository.GetItem<IApplication>().Application;
            using (Workbook workbook = new Workbook())
            {
                using (MemoryStream stream = new MemoryStream(documentData.Content))
                {
                    // The stored bytes are always loaded as Xlsm, whatever format they were saved
                    // in.
                    workbook.LoadDocument(stream, DocumentFormat.Xlsm);
                    using (PrintingSystem printingSystem = new PrintingSystem())
                    {
                        PrintableComponentLink link = new PrintableComponentLink(printingSystem) { Component = workbook };
                        // The pages must be built before the preview is shown; the preview is a
                        // modal dialog, so the workbook stays alive until it closes and is
                        // disposed only after that.
                        link.CreateDocument();

                        if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == SoftwareObject.DocumentInterface.TabbedMDI)
                        {
                            Window win = winApp.MainWindow;
                            link.ShowPreviewDialog((System.Windows.Forms.Form) win.Template);
                        }
                        else link.ShowPreviewDialog();
                    }
                }
            }
        }
    }
}

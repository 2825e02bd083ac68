/*
 * Opens spreadsheet designer windows and print previews for stored spreadsheet objects. The public
 * ShowDesigner overloads dispatch on the runtime type: merge objects go to ShowMergeDesigner, and
 * plain spreadsheet objects go to ShowNormalDesigner. Each path builds a view model, bound to an
 * object space and application when these are given, and then a form. When the software's
 * interface setting is MultipleDocumentSDI, the form becomes an MDI child of the main window,
 * otherwise it opens on its own. ShowPrintPreview loads the stored bytes into a temporary workbook
 * and shows a modal preview.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using System.IO;
using System.Windows.Forms;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Office.Spreadsheet.Interfaces;
using QuabeRa.Spreadsheet.Forms;
using QuabeRa.Spreadsheet.ViewModels;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Spreadsheet.Helper
{
    /// <summary>
    /// Class SpreadsheetHelper.
    /// </summary>
    public class SpreadsheetHelper
    {
        /// <summary>
        /// Метод отображает дизайнер электронной таблицы.
        /// </summary>
        /// <param name="data">Электронная таблица</param>
        /// <param name="objectSpace">ObjectSpace</param>
        /// <param name="application">Application</param>
        public static void ShowDesigner(object data, IObjectSpace objectSpace, XafApplication application)
        {
            // The merge type is tested before the plain type. Null and any other type match
            // neither test, so the call does nothing.
            if (data is SpreadsheetMergeObject)
                ShowMergeDesigner((SpreadsheetMergeObject)data, objectSpace, application);
            else if (data is SpreadsheetObject)
                ShowNormalDesigner((ISpreadsheetObject)(SpreadsheetObject)data, objectSpace, application);
        }

        /// <summary>
        /// Метод отображает дизайнер электронной таблицы.
        /// </summary>
        /// <param name="data">Электронная таблица</param>
        public static void ShowDesigner(object data)
        {
            // Same dispatch without an object space or application, so the view models are built
            // from the data alone.
            if (data is SpreadsheetMergeObject)
                ShowMergeDesigner((SpreadsheetMergeObject)data);
            else if (data is SpreadsheetObject)
                ShowNormalDesigner((ISpreadsheetObject)(SpreadsheetObject)data);
        }

        /// <summary>
        /// Метод отображает дизайнер обычной электронной таблицы.
        /// </summary>
        /// <param name="viewModel">Документ</param>
        private static void ShowNormalDesigner(XafSpreadsheetViewModel viewModel)
        {
            SpreadsheetForm designer = new SpreadsheetForm(viewModel);
            // The interface setting is read from TypeRepository on every call. For
            // MultipleDocumentSDI the main window's template becomes the MDI parent, and the cast
            // to Form throws if that template is not a Form.
            if (TypeRepository.GetItem<Core.Interfaces.ISoftware>().Software.SoftwareInterface == Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
            {
                var modules = TypeRepository.GetItem<ModuleBase.Interfaces.IApplication>().Application;
                Window window = ((XafApplication)modules).MainWindow;
                designer.MdiParent = (Form)window.Template;
            }
            // Show is modeless, so this method returns while the designer stays open.
            designer.Show();
        }

        /// <summary>
        /// Метод отображает дизайнер обычной электронной таблицы.
        /// </summary>
        /// <param name="spreadsheetData">Документ</param>
        private static void ShowNormalDesigner(ISpreadsheetObject spreadsheetData)
        {
            // The open-form check is keyed by spreadsheetData.Name. When it reports an open form,
            // no view model or form is created.
            if (!TypeRepository.GetItem<ModuleBase.Interfaces.IApplication>().IsFormOpen(spreadsheetData.Name))
                ShowNormalDesigner(new XafSpreadsheetViewModel(spreadsheetData));
        }

        /// <summary>
        /// Метод отображает дизайнер обычной электронной таблицы.
        /// </summary>
        /// <param name="spreadsheetData">Документ</param>
        /// <param name="objectSpace">Папка документов</param>
        /// <param name="application">Приложение</param>
        private static void ShowNormalDesigner(ISpreadsheetObject spreadsheetData, IObjectSpace objectSpace, XafApplication application)
        {
            if (!TypeRepository.GetItem<ModuleBase.Interfaces.IApplication>().IsFormOpen(spreadsheetData.Name))
            {
                ShowNormalDesigner(new XafSpreadsheetViewModel(spreadsheetData, objectSpace, application));
            }
        }



        /// <summary>
        /// Метод отображает дизайнер объединяемой электронной таблицы.
        /// </summary>
        /// <param name="viewModel">Объединяемая электронная таблица</param>
        private static void ShowMergeDesigner(XafSpreadsheetMergeViewModel viewModel)
        {
            // A merge designer needs a data object. When none is set, Edit is called first, and if
            // DataObject is still null afterwards nothing is shown.
            if (viewModel.DataObject == null)
            {

                viewModel.Edit();
                if (viewModel.DataObject == null)
                    return;
            }
            SpreadsheetMergeForm mergeDesigner = new SpreadsheetMergeForm(viewModel);
            // SynchronizeDataSource receives the form before Show, so whatever it sets up is in
            // place when the form first appears. Unlike the normal designer, no open-form check is
            // made, so each call opens a new form.
            viewModel.SynchronizeDataSource(mergeDesigner);
            ModuleBase.Interfaces.IApplication repostitory = TypeRepository.GetItem<ModuleBase.Interfaces.IApplication>();
            if (TypeRepository.GetItem<Core.Interfaces.ISoftware>().Software.SoftwareInterface == Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
            {
                Window forms = ((XafApplication)repostitory.Application).MainWindow;
                mergeDesigner.MdiParent = (Form)forms.Template;
            }
            mergeDesigner.Show();
        }

        /// <summary>
        /// Метод отображает дизайнер объединяемой электронной таблицы.
        /// </summary>
        /// <param name="spreadsheetData">Объединяемая электронная таблица</param>
        private static void ShowMergeDesigner(SpreadsheetMergeObject spreadsheetData)
        {
            ShowMergeDesigner(new XafSpreadsheetMergeViewModel(spreadsheetData));
        }

        /// <summary>
        /// Метод отображает дизайнер объединяемой электронной таблицы.
        /// </summary>
        /// <param name="spreadsheetData">Объединяемая электронная таблица</param>
        /// <param name="objectSpace">Папка объединяемых электронных таблиц</param>
        /// <param name="application">Приложение</param>
        private static void ShowMergeDesigner(SpreadsheetMergeObject spreadsheetData, IObjectSpace objectSpace, XafApplication application)
        {
            ShowMergeDesigner(new XafSpreadsheetMergeViewModel(spreadsheetData, objectSpace, application));
        }

        /// <summary>
        /// Метод отображает окно предварительного просмотра печати электронной таблицы.
        /// </summary>
        /// <param name="documentData">Электронная таблица для печати</param>
        public static void ShowPrintPreview(ISpreadsheetObject documentData)
        {
            // The preview builds a temporary Workbook from documentData.Content and always reads
            // it as Xlsm, whatever format the bytes came from. A null Content makes the
            // MemoryStream constructor throw.
            var application = TypeRepository.GetItem<ModuleBase.Interfaces.IApplication>().Application;
            using (Workbook workbook = new Workbook())
            {
                using (MemoryStream memoryStream = new MemoryStream(documentData.Content))
                {
                    workbook.LoadDocument(memoryStream, DocumentFormat.Xlsm);
                    using (PrintingSystem printingSystem = new PrintingSystem())
                    {
                        PrintableComponentLink printableComponentLink = new PrintableComponentLink(printingSystem);
                        printableComponentLink.Component = workbook;
                        // CreateDocument renders the workbook into the printing system, and it
                        // must run before ShowPreviewDialog so the preview has pages to show.
                        printableComponentLink.CreateDocument();
                        if (TypeRepository.GetItem<Core.Interfaces.ISoftware>().Software.SoftwareInterface == Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
                        {
                            Window forms = ((XafApplication)application).MainWindow;
                            // ShowPreviewDialog is modal, so the workbook, stream and printing
                            // system are disposed only after the user closes the preview. In MDI
                            // mode the main window's template is passed as the dialog's owner.
                            printableComponentLink.ShowPreviewDialog((Form)forms.Template);
                        }
                        else
                            printableComponentLink.ShowPreviewDialog();
                    }
                }
            }
        }
    }
}

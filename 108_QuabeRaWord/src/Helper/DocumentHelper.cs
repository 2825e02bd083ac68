using DevExpress.ExpressApp;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils;
using QuabeRa.Word.BusinessObjects;
using DocumentObject = QuabeRa.Word.BusinessObjects.DocumentObject;
using DocumentTemplateObject = QuabeRa.Word.BusinessObjects.DocumentTemplateObject;
using QuabeRa.Word.Forms;
using QuabeRa.Word.ViewModels;
using DevExpress.ExpressApp.Win;
using DevExpress.XtraGrid.Columns;

namespace QuabeRa.Word.Helper
{
    /// <summary>
    /// Класс работы с докаментами
    /// </summary>
    public class DocumentHelper
    {
        /// <summary>
        /// Показать редактор документа
        /// </summary>
        /// <param name="data">Данные документа</param>
        /// <param name="objectSpace">Контекст</param>
        /// <param name="application">Приложение</param>
        public static void ShowDesigner(
          object data, IObjectSpace objectSpace, XafApplication application)
        {
            // Document types are checked in order and only the first match opens; data of any
            // other type, or null, opens nothing.
            if (data is DocumentObject)
            {
                ShowNormalDesigner((DocumentObject)data, objectSpace, application);
                return;
            }

            if (data is DocumentTemplateObject)
            {
                ShowMergeDesigner((DocumentTemplateObject)data, objectSpace, application);
            }
        }

        /// <summary>
        /// Показать Word Designer
        /// </summary>
        /// <param name="documentData">Данные документа</param>
        /// <param name="objectSpace">Контекст</param>
        /// <param name="application">Приложение</param>
        private static void ShowNormalDesigner(DocumentObject documentData, IObjectSpace objectSpace, XafApplication application)
        {
            // An open form with the same name as the document blocks a second editor, so
            // re-opening only keeps the existing window.
            if (!TypeRepository.GetItem<IApplication>().IsFormOpen(documentData.Name))
            {
                var viewModel = new DocumentViewModel(documentData, objectSpace, application);

                WordForm designer = new WordForm(viewModel);

                // Если запуск в режимме MDI включить дочернее окно 
                if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == SoftwareObject.DocumentInterface.TabbedMDI)
                {
                    // The cast assumes a Windows Forms application; another XafApplication type
                    // throws here.
                    Window window = ((DevExpress.ExpressApp.Win.WinApplication)application).MainWindow;
                    // Making the editor a child of the main window template keeps it inside the
                    // MDI frame.
                    designer.MdiParent = (Form)window.Template;
                }

                designer.Show();
            }
        }

        /// <summary>
        /// Показать Merge Designer
        /// </summary>
        /// <param name="documentData">Данные документа</param>
        /// <param name="objectSpace">Контекст</param>
        /// <param name="application">Приложение</param>
        private static void ShowMergeDesigner(DocumentTemplateObject documentData, IObjectSpace objectSpace, XafApplication application)
        {
            // Templates skip the open-form check that plain documents use, so each call opens a
            // new merge editor.
            var viewModel = new DocumentMergeViewModel(documentData, objectSpace, application);
            var designer = new WordMergeForm(viewModel);

            // Если документ не формируется 
            if (documentData.DataObject == null)
                viewModel.Edit();

            // The form is bound to the view model's data source before it is shown, so it opens
            // with its data loaded.
            viewModel.SynchronizeDataSource(designer);
            // Если запуск в режимме MDI включить дочернее окно 
            if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == SoftwareObject.DocumentInterface.TabbedMDI)
            {
                var window = ((WinApplication)application).MainWindow;
                designer.MdiParent = (Form)window.Template;
            }

            // Show is non-blocking, so the view model stays alive only through the open form.
            designer.Show();
        }

        /// <summary>
        /// Показать окно печати объекта data
        /// </summary>
        /// <param name="documentData">Документ</param>
        public static void ShowPrintPreview(string documentData)
        {
            // Поучить объект аплication
            var app = TypeRepository.GetItem<IApplication>().Application;

            // Создать рич редактор
            using (RichEditDocumentServer server = new RichEditDocumentServer())
            {
                // Установить текст документа
                server.RtfText = documentData;

                // Создать системы печати
                using (PrintingSystem ps = new PrintingSystem())
                {
                    // Создать линк печати 
                    PrintableComponentLink pcl = new PrintableComponentLink(ps)
                    {
                        Component = (IPrintable)server
                    };

                    // Создать документ
                    pcl.CreateDocument();

                    // Запуск MDI
                    if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == SoftwareObject.DocumentInterface.TabbedMDI)
                    {
                        // Получить главное окно
                        Window window = ((DevExpress.ExpressApp.Win.WinApplication)app).MainWindow;

                        // Запуск окна
                        pcl.ShowPreviewDialog((Form)window.Template);
                    }
                    else
                    {
                        // Запуск окна
                        pcl.ShowPreviewDialog();
                    }
                }
            }
        }
    }
}

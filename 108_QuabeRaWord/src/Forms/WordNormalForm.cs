/*
 * A ribbon form that hosts a rich-text editor with spell checking, PDF export and screen capture.
 * The constructor attaches the spelling and screenshot services to the editor. RichText and
 * AppendText move RTF content in and out. Each selection change shows or hides the table,
 * floating-picture and header/footer tool categories, here and in any merged parent ribbon. The
 * start and stop capture buttons flip each other's enabled state, and a cancel raised by the
 * service resets them.
 */
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Windows.Forms;
using QuabeRa.Core.Helpers;
using QuabeRa.Word.Services;

namespace QuabeRa.Word.Forms
{
    public partial class WordNormalForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public WordNormalForm()
        {
            InitializeComponent();
            FormHelper.SetIcon(this);
            spellingService = new SpellingService(spellChecker);
            screenShotService = new ScreenShotService(richEditControl);
            // A cancel from the service leaves the buttons as iScreenStop_ItemClick does, so
            // capture can be started again.
            screenShotService.ScreenShotCancelledClick += ScreenShotService_ScreenShotCancelledClick;
        }

        /// <summary>
        /// The getter returns the whole document as RTF, and the setter replaces all of its
        /// content.
        /// </summary>
        public string RichText { get { return richEditControl.RtfText; } set { richEditControl.RtfText = value; } }

        public void AppendText(string rtfText)
        {
            // The RTF is added at the end of the document, whatever the caret position.
            richEditControl.Document.AppendRtfText(rtfText);
        }

        private void richEditControl_SelectionChanged(object sender, EventArgs e)
        {
            tableToolsRibbonPageCategory1.Visible = richEditControl.IsSelectionInTable();
            floatingPictureToolsRibbonPageCategory1.Visible = richEditControl.IsFloatingObjectSelected;
            headerFooterToolsRibbonPageCategory1.Visible = richEditControl.IsSelectionInHeaderOrFooter;
            // Despite its name, this variable holds the form's own ribbon; a parent ribbon it
            // merges into lists these categories again by caption.
            var MergedCategories = Ribbon;
            if (MergedCategories != null)
            {
                // Merged categories are matched by caption text, so a caption with no match in the
                // merged set is skipped.
                var _TableCategory = MergedCategories.MergedCategories.GetCategoryByText(tableToolsRibbonPageCategory1.Text);
                if (_TableCategory != null)
                    _TableCategory.Visible = tableToolsRibbonPageCategory1.Visible;
                _TableCategory = MergedCategories.MergedCategories.GetCategoryByText(floatingPictureToolsRibbonPageCategory1.Text);
                if (_TableCategory != null)
                    _TableCategory.Visible = floatingPictureToolsRibbonPageCategory1.Visible;
                _TableCategory = MergedCategories.MergedCategories.GetCategoryByText(headerFooterToolsRibbonPageCategory1.Text);
                if (_TableCategory != null)
                    _TableCategory.Visible = headerFooterToolsRibbonPageCategory1.Visible;
            }
        }

        private void iPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Pdf File (.pdf)|*.pdf";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The whole document is exported only after the user confirms a file name;
                // cancelling does nothing.
                richEditControl.ExportToPdf(dialog.FileName);
            }
        }

        DevExpress.XtraRichEdit.API.Native.Shape GetSelectedImage()
        {
            // Begin/EndUpdateDocument must be paired; the selection's sub-document is needed so
            // shapes in headers or footers are found too.
            SubDocument documentModel = richEditControl.Document.Selection.BeginUpdateDocument();
            ReadOnlyShapeCollection shapes = documentModel.Shapes.Get(richEditControl.Document.Selection);
            richEditControl.Document.Selection.EndUpdateDocument(documentModel);
            // Only the first shape is returned when several are selected; null means no shape is
            // in the selection.
            if (shapes.Count > 0)
                return shapes[0];
            return null;
        }

        void ReplaceFloatingImage(System.Drawing.Image image)
        {
            SubDocument documentModel = richEditControl.Document.Selection.BeginUpdateDocument();
            ReadOnlyShapeCollection shapes = documentModel.Shapes.Get(richEditControl.Document.Selection);
            // With no shape selected, nothing is deleted or inserted.
            if (shapes.Count > 0)
            {
                DocumentRange space = richEditControl.Document.Selection;
                // The whole selection range is deleted, including any text selected with the
                // shape.
                documentModel.Delete(space);
                InsertPicture(image);
            }
            richEditControl.Document.Selection.EndUpdateDocument(documentModel);
        }

        private void InsertPicture(System.Drawing.Image image)
        {
            // If ReplaceFloatingImage passes null, the selection has already been deleted and no
            // picture takes its place.
            if (image == null)
                return;
            Document document = richEditControl.Document;
            document.BeginUpdate();
            DocumentPosition caretPosition = richEditControl.Document.CaretPosition;
            Paragraph paragraph = document.Paragraphs.Get(caretPosition);
            System.Drawing.Rectangle start = richEditControl.GetBoundsFromPosition(paragraph.Range.Start);
            System.Drawing.Rectangle location = richEditControl.GetBoundsFromPosition(caretPosition);
            // The picture is anchored at the start of the caret's paragraph.
            DevExpress.XtraRichEdit.API.Native.Shape floatingPicture = document.Shapes.InsertPicture(paragraph.Range.Start, image);
            floatingPicture.RelativeHorizontalPosition = ShapeRelativeHorizontalPosition.Character;
            floatingPicture.RelativeVerticalPosition = ShapeRelativeVerticalPosition.Paragraph;
            // The offset is the caret's bounds minus those of the paragraph start, so the picture
            // appears at the caret. For example, start (100,200) and caret (160,230) give offset
            // (60,30).
            floatingPicture.Offset = new System.Drawing.PointF(location.Left - start.Left, location.Top - start.Top);
            document.EndUpdate();
        }

        private void ScreenShotService_ScreenShotCancelledClick(object sender, EventArgs e)
        {
            iScreenStop.Enabled = false;
            iScreenStart.Enabled = true;
        }

        private void iScreenStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            screenShotService.Start();
            iScreenStop.Enabled = true;
            iScreenStart.Enabled = false;
        }

        private void iScreenStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            screenShotService.Stop();
            iScreenStop.Enabled = false;
            iScreenStart.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

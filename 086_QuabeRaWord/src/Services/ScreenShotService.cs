/*
 * Lets a user capture a screen region and places the captured picture into a rich-text editor at
 * the caret. Start creates the capture service on its first call, sets it to regional mode and
 * hooks its capture event. Each capture's file is loaded as an image and passed to
 * InsertScreenShot, which may first add a page break and a paragraph, then hands it to
 * InsertPicture. Exceptions during startup are shown in a message box. Dispose releases the
 * capture service if it exists.
 */
using System;
using System.Windows.Forms;
using DevExpress.Office.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using QuabeRa.Capture.Enums;
using QuabeRa.Capture.Models;
using QuabeRa.Capture.Events;
using QuabeRa.Capture.Services;
using Image = System.Drawing.Image;

namespace QuabeRa.Word.Services
{
    public class ScreenShotService : IDisposable
    {
        private CaptureService captureService;
        private RichEditControl richEdit;
        public event EventHandler ScreenShotCancelledClick;

        public ScreenShotService(RichEditControl control)
        {
            Initialize(control);
        }

        public void Initialize(RichEditControl control)
        {
            richEdit = control;
        }

        public void Start()
        {
            try
            {
                // The service and its handler are created on the first Start only, so later calls
                // reuse them and do not add duplicate subscriptions to the capture event.
                if (captureService == null)
                {
                    captureService = new CaptureService();
                    captureService.SetCaptureType(ScreenCaptureType.Regional);
                    captureService.ImageCapturedEvent += (ImageCaptureInfo o) =>
                    {
                        // Loads the picture from the file path that the capture reports.
                        InsertScreenShot(Image.FromFile(o.Path));
                    };
                }

                captureService.Show();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Screen Shot error.", "Screen Shot");
            }
        }

        public void Stop()
        {
            captureService.Stop();
        }

        void InsertScreenShot(Image image)
        {
            var document = richEdit.Document;
            // Batches every edit below into one update, which is closed by the EndUpdate at the
            // end of the method.
            document.BeginUpdate();

            // A short sub-document update is opened on the selection only to read the shapes
            // across the whole document range, and it is closed right away.
            var api = richEdit.Document.Selection.BeginUpdateDocument();
            ReadOnlyShapeCollection shapes = api.Shapes.Get(document.Range);

            richEdit.Document.Selection.EndUpdateDocument(api);

            var docRange = document.Range;

            if (shapes.Count > 0)
            {
                // If the caret sits exactly at the end of the last shape in the collection, a page
                // break and a paragraph are added and the caret is moved to the document end, so
                // the new picture starts on a fresh page.
                if (shapes.Count >= 1 && document.CaretPosition == shapes[shapes.Count - 1].Range.End)
                {
                    new InsertPageBreakCommand(richEdit).Execute();
                    new InsertParagraphCommand(richEdit).Execute();
                    document.CaretPosition = document.Range.End;
                }
            }

            InsertPicture(image);
            document.EndUpdate();
        }

        private void InsertPicture(Image image)
        {
            // A null image leaves the document unchanged.
            if (image == null)
            {
                return;
            }

            var doc = richEdit.Document;
            var docPosition = richEdit.Document.CaretPosition;
            var p = doc.Paragraphs.Get(docPosition);

            var p1 = richEdit.GetBoundsFromPosition(p.Range.Start);
            var p2 = richEdit.GetBoundsFromPosition(docPosition);

            doc.Images.Insert(docPosition, image);
            // AppendText adds to the end of the document, not at the caret, so the two line breaks
            // land there even when the picture was inserted mid-document.
            doc.AppendText(Environment.NewLine);
            doc.AppendText(Environment.NewLine);
        }

        public void Dispose()
        {
            // The null check covers the case where Start was never called.
            captureService?.Dispose();
        }
    }
}

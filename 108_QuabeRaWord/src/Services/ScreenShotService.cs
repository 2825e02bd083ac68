using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeRa.Utils.ScreenShot;
using DevExpress.XtraRichEdit.API.Native;

namespace QuabeRa.Word.Services
{
	/// <summary>
	/// Runs a screen capture form and inserts each captured image into the rich edit control at the
	/// caret.
	/// </summary>
	public class ScreenShotService : IDisposable
	{
		public event EventHandler ScreenShotCancelledClick;

		private ScreenShotForm screenShot;

		private RichEditControl richEdit;

		public ScreenShotService(RichEditControl control)
		{
			richEdit = control;
		}

		public void Start()
		{
			try
			{
				// Only one capture form runs at a time; a second Start only shows a message.
				if (screenShot == null)
				{
					XtraMessageBox.Show("Screen Capture started, Press Ctrl + S to capture the screen.");                              
										
					screenShot = new ScreenShotForm();
					screenShot.ScreenShotTakenEvent += screenShot_ScreenShotTakenEvent;
					screenShot.CanceledEvent += screenShot_CanceledEvent;
					screenShot.Show();
				}
				else
				{
					XtraMessageBox.Show("Screen Shot is already running.");
				}
			}
			catch (Exception)
			{
				XtraMessageBox.Show("Screen Shot error.", "Screen Shot");
			}
		}

		public void Stop()
		{
			if (screenShot != null)
			{
				// Unsubscribing before closing keeps a late capture from being inserted after
				// Stop.
				screenShot.ScreenShotTakenEvent -= screenShot_ScreenShotTakenEvent;
				screenShot.Close();
				screenShot = null;
			}
		}

		private void screenShot_CanceledEvent(object sender)
		{
			// After cancel, captures are no longer inserted, but the form reference stays set, so
			// Start reports it as still running until Stop.
			screenShot.ScreenShotTakenEvent -= screenShot_ScreenShotTakenEvent;
			
			if (ScreenShotCancelledClick != null)
			{
				ScreenShotCancelledClick(sender, EventArgs.Empty);
			}
		}
		
		private void screenShot_ScreenShotTakenEvent(System.Drawing.Image image, object sender)
		{
			if (image == null)
			{
				return;
			}
			
			InsertScreenShot(image);
		}
		
		private void InsertScreenShot(Image image)
		{
			Document document = richEdit.Document;
			document.BeginUpdate();

			SubDocument selection = richEdit.Document.Selection.BeginUpdateDocument();
			ReadOnlyShapeCollection shapes = selection.Shapes.Get(document.Range);
			richEdit.Document.Selection.EndUpdateDocument(selection);

			// If the caret sits at the end of the last shape, a page break and new paragraph are
			// added first so the new picture does not land on the previous one.
			if (shapes.Count > 0 && shapes.Count >= 1 && document.CaretPosition == shapes[shapes.Count - 1].Range.End)
			{
				new InsertPageBreakCommand(richEdit).Execute();
				new InsertParagraphCommand(richEdit).Execute();

				document.CaretPosition = document.Range.End;
			}

			document.EndUpdate();
			
			InsertPicture(image);
		}
		
		private void InsertPicture(Image image)
		{
			if (image == null)
			{
				return;
			}

			Document document = richEdit.Document;
			document.BeginUpdate();

			DocumentPosition position = richEdit.Document.CaretPosition;

			Paragraph paragraph = document.Paragraphs.Get(position);

			Rectangle paragraphBounds = richEdit.GetBoundsFromPosition(paragraph.Range.Start);
			Rectangle caretBounds = richEdit.GetBoundsFromPosition(position);

			// The picture is anchored at the paragraph start and then offset by the caret's
			// distance from it, so it appears at the caret. Example: paragraph at (100,200), caret
			// at (160,220) gives an offset of (60,20).
			Shape shape = document.Shapes.InsertPicture(paragraph.Range.Start, image);
			shape.RelativeHorizontalPosition = ShapeRelativeHorizontalPosition.Page;
			shape.RelativeVerticalPosition = ShapeRelativeVerticalPosition.Line;
			shape.Offset = new PointF(caretBounds.Left - paragraphBounds.Left, caretBounds.Top - paragraphBounds.Top);

			document.EndUpdate();
		}
        
		public void Dispose()
		{
			// Dispose only disposes the form; it neither unsubscribes handlers nor clears the
			// reference.
			if (screenShot != null)
			{
				screenShot.Dispose();
			}
		}
	}
}

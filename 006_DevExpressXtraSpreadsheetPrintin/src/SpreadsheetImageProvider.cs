/*
 * Supplies a brick's image by visiting one drawing object and asking the document model's shape or
 * chart image service to render it at fixed bounds. GetImage calls Visit, which dispatches to the
 * matching visitor method; that method leaves its result in the image field for GetImage to
 * return. A non-null image is reported to the document model through IImageBrickRepository, which
 * also receives brick registrations. Form controls, SmartArt, slicers, ChartEx and simple text
 * boxes render nothing, so GetImage returns null for them.
 */
using System.Drawing;
using DevExpress.XtraSpreadsheet.Model;
using DevExpress.XtraSpreadsheet.Services;
namespace DevExpress.XtraSpreadsheet.Printing {
	public class SpreadsheetImageProvider : ISpreadsheetImageProvider, IDrawingObjectVisitor {
		private readonly DevExpress.XtraSpreadsheet.Model.IDrawingObject drawingObject;
		private readonly Rectangle bounds;
		private Image image;
		public SpreadsheetImageProvider(DevExpress.XtraSpreadsheet.Model.IDrawingObject drawingObject, Rectangle bounds) {
			DevExpress.Utils.Guard.ArgumentNotNull(drawingObject, "drawingObject");
			this.drawingObject = drawingObject;
			this.bounds = bounds;
		}
		DocumentModel DocumentModel { get { return drawingObject.DrawingObject.DocumentModel; } }
		public Image GetImage(SpreadsheetImageBrick imageBrick) {
			try {
				drawingObject.Visit(this);
				IImageBrickRepository imageBrickRepository = DocumentModel;
				// A missing service or an unsupported object leaves image null, so no report is
				// made.
				if(imageBrickRepository != null && image != null) imageBrickRepository.ImageAcquired(imageBrick, image);
				return image;
			}
			finally {
				// The field only carries the visitor's result back within one call, so it is
				// cleared and the provider keeps no image between calls.
				image = null;
			}
		}
		public void Register(SpreadsheetImageBrick imageBrick) {
			IImageBrickRepository imageBrickRepository = DocumentModel;
			if(imageBrickRepository != null) imageBrickRepository.Register(imageBrick);
		}
		void IDrawingObjectVisitor.Visit(Picture picture) {
			IShapeImageService service = DocumentModel.GetService<IShapeImageService>();
			// Either a missing service or a null render result leaves image null.
			var shapeImage = service != null ? service.GetImage(picture, this.bounds) : null;
			image = shapeImage != null ? shapeImage.Image : null;
		}
		void IDrawingObjectVisitor.Visit(Chart chart) {
			IChartImageService service = DocumentModel.GetService<IChartImageService>();
			image = service != null ? service.GetImage(chart, this.bounds) : null;
		}
		void IDrawingObjectVisitor.Visit(ModelShape shape) {
			IShapeImageService service = DocumentModel.GetService<IShapeImageService>();
			// The cast makes the call bind to the ModelShapeBase overload of GetImage, as it does
			// for ConnectionShape below.
			var shapeImage = service != null ? service.GetImage((ModelShapeBase)shape, this.bounds) : null;
			image = shapeImage != null ? shapeImage.Image : null;
		}
		void IDrawingObjectVisitor.Visit(GroupShape groupShape) {
			IShapeImageService service = DocumentModel.GetService<IShapeImageService>();
			var shapeImage = service != null ? service.GetImage(groupShape, this.bounds) : null;
			image = shapeImage != null ? shapeImage.Image : null;
		}
		void IDrawingObjectVisitor.Visit(ConnectionShape connectionShape) {
			IShapeImageService service = DocumentModel.GetService<IShapeImageService>();
			var shapeImage = service != null ? service.GetImage((ModelShapeBase)connectionShape, this.bounds) : null;
			image = shapeImage != null ? shapeImage.Image : null;
		}
		/// <summary>
		/// These kinds leave image null, so no image is produced or reported for them.
		/// </summary>
		void IDrawingObjectVisitor.Visit(FormControlBase formControl) { }
		void IDrawingObjectVisitor.Visit(SmartArtDiagram smartArt) { }
		void IDrawingObjectVisitor.Visit(SlicerFloatingObject slicerFloatingObject) { }
		void IDrawingObjectVisitor.Visit(ChartEx chartEx) { }
		void IDrawingObjectVisitor.Visit(SimpleTextBox simpleTextBox) { }
	}
}

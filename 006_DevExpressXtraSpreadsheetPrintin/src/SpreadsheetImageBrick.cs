/*
 * Provides a print brick that fetches its image from a provider the first time ImageSource is
 * read, then caches it until reset. Building the brick with a provider registers it with that
 * provider. Detach drops the provider and frees the cached image, and Dispose does both before
 * base disposal. Without a provider, the brick returns the base ImageSource.
 */
using System.Drawing;
using DevExpress.Office.Drawing;
using DevExpress.Office.Layout;
using DevExpress.Office.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BrickExporters;
using DevExpress.XtraPrinting.Drawing;
namespace DevExpress.XtraSpreadsheet.Printing {
	#region ISpreadsheetImageProvider
	public interface ISpreadsheetImageProvider {
		Image GetImage(SpreadsheetImageBrick imageBrick);
		void Register(SpreadsheetImageBrick imageBrick);
	}
	#endregion
	#region SpreadsheetImageBrick
	[BrickExporterAttribute(typeof(SpreadsheetImageBrickExporter))]
	public class SpreadsheetImageBrick : OfficeImageBrick {
		ImageSource imageSource;
		ISpreadsheetImageProvider provider;
		public SpreadsheetImageBrick(DocumentLayoutUnitConverter unitConverter) : base(unitConverter) { }
		public SpreadsheetImageBrick(DocumentLayoutUnitConverter unitConverter, ISpreadsheetImageProvider provider) : base(unitConverter) {
			this.provider = provider;
			if(provider != null) provider.Register(this);
		}
		public override ImageSource ImageSource {
			get {
				if(provider == null) return base.ImageSource;
				// The object cast makes this a plain reference check that skips any == overload.
				// Only the first read after construction or ResetImage calls the provider.
				if((object)imageSource == null) imageSource = new ImageSource(provider.GetImage(this));
				return imageSource;
			}
			// Stored in the base, so while a provider is attached the getter ignores this value.
			set { base.ImageSource = value; }
		}
		/// <summary>
		/// Disposing and clearing the cache makes the next ImageSource read ask the provider again.
		/// </summary>
		public void ResetImage() {
			if((object)imageSource != null) {
				imageSource.Dispose();
				imageSource = null;
			}
		}
		public void Detach() {
			provider = null;
			ResetImage();
		}
		public override void Dispose() {
			Detach();
			base.Dispose();
		}
	}
	#endregion
	#region SpreadsheetImageBrickExporter
	public class SpreadsheetImageBrickExporter : OfficeImageBrickExporter {
	}
	#endregion
	#region IImageBrickRepository
	public interface IImageBrickRepository {
		void ImageAcquired(SpreadsheetImageBrick imageBrick, Image image);
		void Register(SpreadsheetImageBrick imageBrick);
	}
	#endregion
}

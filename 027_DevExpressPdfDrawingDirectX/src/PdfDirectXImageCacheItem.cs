/*
 * Pairs a Direct2D bitmap with its image parameters, an integer size and a disposal flag, and
 * releases the bitmap when the item is disposed.
 */
using DevExpress.DirectX;
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing.DirectX {
    public class PdfDirectXImageCacheItem : System.IDisposable {
        readonly D2D1Bitmap image;
        readonly PdfImageParameters imageSize;
        readonly int size;
        readonly bool shouldDispose;

        public D2D1Bitmap Image { get { return image; } }
        public PdfImageParameters ImageSize { get { return imageSize; } }
        public int Size { get { return size; } }
        public bool ShouldDispose { get { return shouldDispose; } }
        /// <summary>
        /// Reads the interpolation setting from the stored image parameters, so it reflects
        /// whatever those parameters held when the item was built.
        /// </summary>
        public bool IsInterpolated { get { return imageSize.ShouldInterpolate; } }

        public PdfDirectXImageCacheItem(D2D1Bitmap image, PdfImageParameters imageSize, int size, bool shouldDispose) {
            this.image = image;
            this.imageSize = imageSize;
            this.size = size;
            this.shouldDispose = shouldDispose;
        }
        public void Dispose() {
            // Releases the bitmap whatever ShouldDispose holds; this class only stores and reports
            // that flag.
            image.Dispose();
        }
    }
}

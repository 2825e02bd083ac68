// Stand-in for DevExpress, which no registry serves: a list of images of one size, as WinForms' ImageList keeps them.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public Size ImageSize
        {
            get { return list.ImageSize; }
            set { list.ImageSize = value; }
        }

        public ImageList.ImageCollection Images => list.Images;

        /// <summary>Images read from a resource: the streamer's images are added to the list.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(this); }
            set { if (value != null) foreach (var image in value.Images) list.Images.Add(image); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

/*
 * Image-backed diagram shape that holds a BitmapImage, can recolour it by shifting its hue and
 * saturation toward a chosen colour, and rebuilds the image when cloned. The constructor makes the
 * shape's own fill and border transparent and stretches the content, so the image alone is visible
 * and fills the shape. ChangeColor reads the current image and writes its result back through the
 * BackgroundImage property, which raises the change notification.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using AForge;
using AForge.Imaging;
using DevExpress.Xpo;
using Telerik.Windows.Controls;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Core;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Diagram.Core.Shapes
{
    public class DiagramImageShape : DiagramShape, IImageShape, ICustomShape
    {
        protected BitmapImage backgroundImage;


        public DiagramImageShape()
        {
            this.Background = Brushes.Transparent;
            this.BorderBrush = Brushes.Transparent;
            this.HorizontalContentAlignment = HorizontalAlignment.Stretch;
            this.VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch;            
        }

        public virtual BitmapImage BackgroundImage
        {
            get { return this.backgroundImage; }
            set
            {               
                // A null assignment is ignored and raises no notification, so this setter can
                // replace the image but never clear it.
                if (value != null)
                {
                    this.backgroundImage = value;
                    OnPropertyChanged("BackgroundImage");
                }                    
            }
        }

        public void ChangeColor(System.Windows.Media.Color color)
        {
            if (this.BackgroundImage == null)
            {
                return;
            }

            // The WPF colour is rebuilt as a System.Drawing colour to read its hue in degrees (0
            // to 360) and its saturation (0 to 1). For example, opaque pure red gives hue 0 and
            // saturation 1, and the cast to int drops any fraction of a degree.
            var c = System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
            var image = this.BackgroundImage.ToBitmap();
            var hm = new AForge.Imaging.Filters.HueModifier((int)c.GetHue());
            hm.ApplyInPlace(image);
            var cr = new AForge.Imaging.Filters.SaturationCorrection(c.GetSaturation());
            cr.ApplyInPlace(image);
            // The recoloured bitmap replaces the image through the property setter, so listeners
            // are notified.
            this.BackgroundImage = image.ToBitmapImage();
            
        }

        public override object Clone()
        {
            // The copy's image is rebuilt from the original's content rather than assigned by
            // reference.
            var item = base.Clone() as IImageShape;
            var content = ImageConversionHelper.GetImageContent(BackgroundImage);
            item.BackgroundImage = ImageConversionHelper.GetBitmapImage(content);
            return item;
        }
    }
}

/*
 * Provides a fixed, non-interactive background shape for a Telerik diagram, placed at z-index 0
 * with copy, cut, paste, delete, editing, input and connector manipulation turned off. Assigning
 * BackgroundImage resizes the shape to the image and raises PropertyChanged. ChangeColor recolours
 * that image and assigns the result back through the same setter. Serialization stores a ShapeId
 * entry, which falls back to the diagram Id when unset.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.Media.Imaging;
using ColorBox;
using DevExpress.Xpo.DB.Helpers;
using System.ComponentModel;
using QuabeRa.Diagram.Core.Interfaces;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace QuabeRa.Diagram.Core.Shapes
{
    public class DiagramBackgroundShape : RadDiagramShape, INotifyPropertyChanged,IGraphicShape, IBackgroundShape
    {
        protected BitmapImage backgroundImage = null;
        private string shapeId;
       
        /// <summary>
        /// Key for ShapeId in SerializationInfo; Serialize and Deserialize must use the same key.
        /// </summary>
        private const string ShapeIdTag = "ShapeId";

        /// <summary>
        /// Makes this type its own default style key, so WPF looks up a style for this class
        /// instead of the base shape's.
        /// </summary>
        static DiagramBackgroundShape()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
                typeof(DiagramBackgroundShape), new FrameworkPropertyMetadata(typeof(Shapes.DiagramBackgroundShape)));
        }
        public DiagramBackgroundShape()
                : base()
        {
            this.AllowCopy = false;
            this.AllowCut = false;
            this.AllowPaste = false;
            this.AllowDelete = false;
            this.IsEnabled = false;
            this.ZIndex = 0;
            this.Background = System.Windows.Media.Brushes.White;
            this.BorderBrush = System.Windows.Media.Brushes.Black;
            this.IsEditable = false;
            this.Width = 300;
            this.Height = 200;
            this.IsConnectorsManipulationEnabled = false;
            
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected override void OnIsSelectedChanged(bool oldValue, bool newValue)
        {
            // Passes false as the new value to the base, so the shape never reports itself as
            // selected.
            base.OnIsSelectedChanged(oldValue, false);

        }
        protected void RaisePropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
        public void Clear()
        {
            // Removes both the stored image and the displayed content, but the shape keeps its
            // last size.
            this.backgroundImage = null;
            this.Content = null;
        }
        public BitmapImage BackgroundImage
        {
            get { return this.backgroundImage; }
            set
            {
                this.backgroundImage = value;
                // The shape takes the image's size, so an 800×600 image gives an 800×600 shape.
                this.Height = backgroundImage.Height;
                this.Width = backgroundImage.Width;
                RaisePropertyChanged("BackgroundImage");
            }
        }
        public void ChangeColor(System.Windows.Media.Color color)
        {
            // Converts to System.Drawing so hue (0–360) and saturation (0–1) can be read for the
            // AForge filters.
            var newColor =System.Drawing.Color.FromArgb(color.A,color.R,color.G,color.B);
            var bitmap = ImageConversionHelper.GetBitmap(backgroundImage);

            // Hue is truncated to an int, so 210.7 becomes 210. Only hue and saturation are
            // applied, not brightness.
            new AForge.Imaging.Filters.HueModifier((int)newColor.GetHue()).ApplyInPlace(bitmap);
            new AForge.Imaging.Filters.SaturationCorrection(newColor.GetSaturation()).ApplyInPlace(bitmap);

            // Goes through the property setter so the size and the change notification are
            // updated.
            this.BackgroundImage = ImageConversionHelper.GetBitmapImage(bitmap);
        }
        public string ShapeId
        {
            get
            {

                // While no id has been assigned, Serialize writes the base Id.
                if (string.IsNullOrEmpty(shapeId))
                {
                    return this.Id;
                }
                return shapeId;
            }
            set
            {
                shapeId = value;
            }
        }
        #region SerializationMethods
        public override Telerik.Windows.Diagrams.Core.SerializationInfo Serialize()
        {
            Telerik.Windows.Diagrams.Core.SerializationInfo info = base.Serialize();
            info[ShapeIdTag] = this.ShapeId;
            return info;
        }
        public override void Deserialize(Telerik.Windows.Diagrams.Core.SerializationInfo info)
        {
            base.Deserialize(info);
            // If the data has no ShapeId entry, the field stays unset and ShapeId keeps returning
            // Id.
            if (info[ShapeIdTag] != null)
            {
                this.ShapeId = info[ShapeIdTag].ToString();
            }
            // Set after base.Deserialize so the loaded shape ends up with connector manipulation
            // off.
            this.IsConnectorsManipulationEnabled = false;
        }

        #endregion SerializationMethods

    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuabeRa.Model.Interfaces;

namespace QuabeRa.Model.ToolBox
{
    /// <summary>
    /// Toolbox Item Base Class
    /// </summary>
    public abstract class ToolboxItemBase : Control, IToolboxItem
    {
        #region Dependency Properties

        /// <summary>
        /// Image Dependency Property To Toolbox Item.
        /// </summary>
        public static readonly DependencyProperty ImageProperty = System.Windows.DependencyProperty.Register("ToolImage", typeof(System.Windows.Controls.Image), typeof(ToolboxItemBase), null);
        
        /// <summary>
        /// Caption Dependency Property To Toolbox Item.
        /// </summary>
        public static readonly DependencyProperty CaptionProperty = System.Windows.DependencyProperty.Register("Caption", typeof(string), typeof(ToolboxItemBase), null);
        #endregion

        #region Properties
        /// <summary>
        /// Toolbox Item Geometry.
        /// </summary>
        private Geometry geometry;

        /// <summary>
        /// Static Constructors
        /// </summary>
        static ToolboxItemBase()
        {
            // Derived items inherit this default style key unless they override it themselves.
            // They therefore share the ToolboxItemBase style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof (ToolboxItemBase), new FrameworkPropertyMetadata(typeof (ToolboxItemBase)));
        }

        /// <summary>
        /// Gets or Sets Caption Property
        /// </summary>
        public string Caption
        {
            get
            {
                // Registered under the name "Caption", which matches this wrapper.
                return (string)GetValue(CaptionProperty);
            }
            set
            {
                SetValue(CaptionProperty, value);
            }
        }

        /// <summary>
        /// Gets or Sets ToolImage Property
        /// </summary>
        public Image ToolImage
        {
            get
            {
                // Registered as "ToolImage" to match this CLR name, although the field is
                // ImageProperty.
                return (Image)GetValue(ImageProperty);
            }
            set
            {
                SetValue(ImageProperty, value);
            }
        }

        /// <summary>
        /// Gets or Sets Geometry
        /// </summary>
        public Geometry Geometry
        {
            get { return this.geometry; }
            set
            {
                // Assigning the same geometry does nothing, so the image is not rebuilt.
                if (this.geometry != value)
                {
                    this.geometry = value;
                    // The geometry is drawn in one fixed fill colour. It replaces the Source of
                    // the existing image, not the image itself.
                    var geometryDrawing = new GeometryDrawing();
                    geometryDrawing.Geometry = this.geometry;
                    var convertor = new System.Windows.Media.BrushConverter();
                    Brush brushConv = (Brush)convertor.ConvertFromString("#5b80bd");
                    geometryDrawing.Brush = brushConv;
                    var drawingImage = new System.Windows.Media.DrawingImage(geometryDrawing);
                    // Relies on ToolImage being non-null. The constructor creates it, but
                    // assigning null later makes this throw.
                    this.ToolImage.Source = drawingImage;

                }
            }
        }
        /// <summary>
        /// Constructors of <see cref="ToolboxItemBase"/>
        /// </summary>
        public ToolboxItemBase()
        {
            // Created here so the Geometry setter always has an image to draw into.
            this.ToolImage = new Image();
        }
        #endregion
        #region Method
        /// <summary>
        /// Create a shape method.
        /// </summary>
        /// <returns>The created shape</returns>

        public virtual object CreateShape()
        {
            // The base returns null; callers must handle items that create no shape.
            return null;
        }
        #endregion
    }
}

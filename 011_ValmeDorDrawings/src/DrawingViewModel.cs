/*
 * Keeps one drawing as a DXF model plus a list of drawable entities and text placeholders, and
 * writes it as DXF or SVG. The model comes from OpenDFX or is created empty on first use.
 * DrawEntitiesAndProperties sets dimension scaling from the unit mode, ensures the dashed line
 * type, lets each entity append its DXF entities and then fills placeholders in the texts. The
 * save methods write only what the model already holds, so entities appear only after
 * DrawEntitiesAndProperties, and each further call appends them again.
 */
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WW.Cad.Drawing;
using WW.Cad.IO;
using WW.Cad.Model;
using WW.Math;
using System.Drawing.Printing;

namespace ValmeDor.Drawings
{
    /// <summary>
    /// Чертеж.
    /// </summary>
    public class DrawingViewModel : MeasurableViewModel
    {
        /// <summary>
        /// Null until OpenDFX or Initialize sets it.
        /// </summary>
        protected DxfModel _dxfModel;

        public string Name { get; set; }

        /// <summary>
        /// Шаблон чертежа.
        /// </summary>
        public static Stream TemplateStream { get; set; }

        /// <summary>
        /// Each key is matched as a plain substring and replaced by its value, in the dictionary's
        /// enumeration order.
        /// </summary>
        public Dictionary<string, string> DrawingProperties = new Dictionary<string, string>();
        public List<IDEntity> Entities { get; } = new List<IDEntity>();

        public string DefaultFont { get; set; } = "Arial";

        public double DimensionScaleFactor { get; set; } = 1;

        /// <summary>
        /// Записывает в поток dxf-данные чертежа.
        /// </summary>
        public void SaveAsDXF(Stream stream)
        {
            Initialize();
            DxfWriter.Write(stream, _dxfModel, false);
        }

        /// <summary>
        /// Сохраняет чертеж в виде svg, развернутого на 90 градусов.
        /// </summary>
        public void SaveAsRotatedSVG(Stream stream, short defaultLineWeight = 2)
        {
            Initialize();
            SvgExporter exporter = new SvgExporter(stream);
            // A clone, so the shared preset stays unchanged.
            GraphicsConfig config = (GraphicsConfig)GraphicsConfig.AcadLikeWithWhiteBackground.Clone();
            config.DisplayLineTypeElementShapes = true;
            config.DefaultLineWeight = defaultLineWeight;
            config.NoOfArcLineSegments = 60;
            config.NoOfArcLineSegmentsMinimum = 12;
            BoundsCalculator boundsCalculator = new BoundsCalculator();
            boundsCalculator.GetBounds(_dxfModel);
            Bounds3D bounds = boundsCalculator.Bounds;
            // Portrait paper 662 by 1000; the transform turns the landscape fit into it.
            exporter.PaperSize = new PaperSize("custom", 662, 1000);
            Matrix4D matrix = CreateSvgTransform(exporter.PaperSize, bounds, true);
            exporter.Draw(_dxfModel, config, matrix);
        }

        /// <summary>
        /// Сохраняет чертеж в виде svg.
        /// </summary>
        public void SaveAsSVG(Stream stream, short defaultLineWeight = 2)
        {
            Initialize();
            SvgExporter exporter = new SvgExporter(stream);
            GraphicsConfig config = (GraphicsConfig)GraphicsConfig.AcadLikeWithWhiteBackground.Clone();
            config.DisplayLineTypeElementShapes = true;
            config.DefaultLineWeight = defaultLineWeight;
            config.NoOfArcLineSegments = 60;
            config.NoOfArcLineSegmentsMinimum = 12;
            BoundsCalculator boundsCalculator = new BoundsCalculator();
            boundsCalculator.GetBounds(_dxfModel);
            Bounds3D bounds = boundsCalculator.Bounds;
            exporter.PaperSize = new PaperSize("custom", 1000, 662);
            Matrix4D matrix = CreateSvgTransform(exporter.PaperSize, bounds, false);
            exporter.Draw(_dxfModel, config, matrix);
        }

        /// <summary>
        /// Same steps as the two public exports, with paper sides and rotation chosen by one flag.
        /// </summary>
        private void SaveAsSvgInternal(Stream stream, short defaultLineWeight, bool rotate90Ccw)
        {
            Initialize();
            SvgExporter exporter = new SvgExporter(stream);
            GraphicsConfig config = (GraphicsConfig)GraphicsConfig.AcadLikeWithWhiteBackground.Clone();
            config.DisplayLineTypeElementShapes = true;
            config.DefaultLineWeight = defaultLineWeight;
            config.NoOfArcLineSegments = 60;
            config.NoOfArcLineSegmentsMinimum = 12;
            BoundsCalculator boundsCalculator = new BoundsCalculator();
            boundsCalculator.GetBounds(_dxfModel);
            Bounds3D bounds = boundsCalculator.Bounds;
            int width = rotate90Ccw ? 662 : 1000;
            int height = rotate90Ccw ? 1000 : 662;
            exporter.PaperSize = new PaperSize("custom", width, height);
            Matrix4D matrix = CreateSvgTransform(exporter.PaperSize, bounds, rotate90Ccw);
            exporter.Draw(_dxfModel, config, matrix);
        }

        private static Matrix4D CreateSvgTransform(PaperSize paperSize, Bounds3D bounds, bool rotate90Ccw)
        {
            // PaperSize is in hundredths of an inch; dividing by 100 and multiplying by 254 gives
            // tenths of a millimetre, so 1000 becomes 2540.
            float width = paperSize.Width / 100f;
            float height = paperSize.Height / 100f;

            double width2 = width * 254d;
            double height2 = height * 254d;

            if (!rotate90Ccw)
            {
                // Maps the model bounds onto the page with y flipped: Corner1 goes to (0, height2)
                // and Corner2 to (width2, 0).
                return DxfUtil.GetScaleTransform(bounds.Corner1, bounds.Corner2, new Point3D(0, height2, 0), new Point3D(width2, 0, 0));
            }

            // Fits the bounds into a box with its sides swapped, turns it by -π/2 about Z and
            // shifts it up by height2. Box point (u, v) then lands at (v, height2 - u), inside
            // width2 by height2.
            Matrix4D matrix = DxfUtil.GetScaleTransform(bounds.Corner1, bounds.Corner2, new Point3D(0, width2, 0), new Point3D(height2, 0, 0));
            Matrix4D rotation = Transformation4D.RotateZ(-System.Math.PI / 2);
            Matrix4D translation = Transformation4D.Translation(0, height2, 0);
            Matrix4D transform = translation * rotation * matrix;
            return transform;
        }

        public void OpenDFX(string fileName)
        {
            // Replaces any current model; Entities and DrawingProperties are untouched.
            _dxfModel = DxfReader.Read(fileName);
        }

        public void OpenDFX(Stream stream, bool setTextFontToDefault)
        {
            DxfReader reader = new DxfReader(stream);
            reader.CloseStreamAfterReading = false;
            _dxfModel = reader.Read();

            if (setTextFontToDefault)
            {
                // Only the first text style gets DefaultFont; First throws if the model has none.
                _dxfModel.TextStyles.First().FontFilename = DefaultFont;
            }
        }

        /// <summary>
        /// Обеспечивает правильное заполнение Dxf-модели при ее создании или открытии.
        /// </summary>
        private void Initialize()
        {
            if (_dxfModel == null)
                _dxfModel = new DxfModel();
        }

        public void DrawEntitiesAndProperties()
        {
            Initialize();

            // With DimensionScaleFactor 2, US units give 0.5 and metric gives 12.7.
            _dxfModel.CurrentDimensionStyle.LinearScaleFactor = IsUSUnits ? 1d / DimensionScaleFactor : 25.4 / DimensionScaleFactor;
            _dxfModel.CurrentDimensionStyle.ScaleFactor = 0.3;

            // The name is checked in upper and lower case only, so the dashed type is added only
            // when neither form is present.
            if (!_dxfModel.LineTypes.Contains(DrawingOptions.Style.GetDxfLineType(LineTypes.Dashed).ToString().ToUpper()) && !_dxfModel.LineTypes.Contains(DrawingOptions.Style.GetDxfLineType(LineTypes.Dashed).ToString().ToLower()))
            {
                _dxfModel.LineTypes.Add(DrawingOptions.Style.GetDxfLineType(LineTypes.Dashed));
            }

            List<WW.Cad.Model.Entities.DxfEntity> drawEntities = new List<WW.Cad.Model.Entities.DxfEntity>();
            foreach (IDEntity drawEntity in Entities)
            {
                // Dimensions learn the unit mode before drawing; null entries are skipped.
                if (drawEntity is DimensionBase)
                {
                    (drawEntity as DimensionBase).drawInches = IsUSUnits;
                }

                if (drawEntity != null)
                {
                    drawEntity.DrawEntity(drawEntities);
                }
            }

            // Appended after anything already in the model, entities read by OpenDFX included.
            _dxfModel.Entities.AddRange(drawEntities);

            // Scans every text in the model, including ones that were read in. Only texts with '{'
            // are checked, and each key found is replaced, so key {NAME} with value Door turns
            // Title: {NAME} into Title: Door.
            foreach (WW.Cad.Model.Entities.DxfEntity entity in _dxfModel.Entities)
            {
                if (entity is WW.Cad.Model.Entities.DxfText && (entity as WW.Cad.Model.Entities.DxfText).Text.Contains('{'))
                {
                    foreach (var key in DrawingProperties)
                    {
                        if ((entity as WW.Cad.Model.Entities.DxfText).Text.Contains(key.Key))
                        {
                            (entity as WW.Cad.Model.Entities.DxfText).Text = (entity as WW.Cad.Model.Entities.DxfText).Text.Replace(key.Key, key.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empty here; derived drawings may override it.
        /// </summary>
        public virtual void CreateDrawing()
        {

        }
    }
}

/*
 * Builds a drawing from a template stream, taken from the drawing template repository by the user
 * template's file name or, failing that, from an embedded resource. After opening the template it
 * applies the project's unit system and currency, lets subclasses fill properties through the
 * CreateProperties hook, then draws.
 */
using ValmeDor.Drawings;
using ValmeDor.Data;
using ValmeDor.Units;
using System.Linq;
using System.IO;
using System;
using ValmeDor.Calc;

namespace ValmeDor.ViewModels
{
    public abstract class SettingPlanDrawing : DrawingViewModel
    {
        public virtual string ManifestTemplateName { get; }

        public virtual UserDrawingTemplateInfo UserDrawingTemplateInfo { get; }

        public virtual void CreateProperties()
        {
        }

        public override void CreateDrawing()
        {
            TemplateStream = IocContainer.DrawingTemplateRepository.GetTemplateFileStream(UserDrawingTemplateInfo.FileNameNoPath);
            if (TemplateStream == null)
            {
                TemplateStream = GetEmbeddedTemplate();
            }
            // Rewinds whichever stream was found so opening reads from its start.
            TemplateStream.Position = 0;
            OpenDFX(TemplateStream, true);
            SetUomSystem(new UnitConversionArgs(IocContainer.Project.UomSystem, IocContainer.Project.Currency, true));
            // Runs after the unit system is set and before drawing, so properties exist when
            // drawn.
            CreateProperties();
            DrawEntitiesAndProperties();
        }

        public Stream GetEmbeddedTemplate()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Single throws unless exactly one resource name ends with "." plus the template name.
            var path = assembly.GetManifestResourceNames().Single(str => str.EndsWith("." + ManifestTemplateName));
            var t = assembly.GetManifestResourceStream(path);
            t.Position = 0;
            return t;
        }
    }
}

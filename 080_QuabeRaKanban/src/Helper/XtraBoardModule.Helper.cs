/*
 * Opens the Kanban board form for a board and renders colored badge images from SVG files embedded
 * in this assembly. Both ShowDesigner overloads build the form around a view model: the XAF one
 * when an object space and application are passed, the plain one otherwise. Each overload makes
 * the form a child of the main window when the software setting is MultipleDocumentSDI, then shows
 * it without blocking. The four badge methods each pass a fixed resource name to one shared
 * helper, which loads that SVG and recolors it.
 */
using DevExpress.Utils.Svg;
using QuabeRa.Core.Interfaces;
using QuabeRa.Kanban.Forms;
using QuabeRa.Kanban.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Kanban.Helper
{
    public class KanbanHelper
    {
        /// <summary>
        /// Wraps the board in an XAF view model that also gets the object space and application, so
        /// the form can work through them; Show returns at once and the form stays open on its own.
        /// </summary>
        public static void ShowDesigner(KanbanBoard data, DevExpress.ExpressApp.IObjectSpace os, DevExpress.ExpressApp.XafApplication app)
        {
            var f = new KanbanBoardForm(new XafKanbanViewModel(data, os, app));
            // Only in this interface mode does the form get the main form as its MDI parent; in
            // any other mode it opens as a separate top-level window.
            if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == QuabeRa.Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
            {
                f.MdiParent = TypeRepository.GetItem<QuabeRa.ModuleBase.Interfaces.IApplication>().MainForm;
            }
            f.Show();
        }
        /// <summary>
        /// Same flow as the XAF overload, but the view model is built from the board alone.
        /// </summary>
        public static void ShowDesigner(KanbanBoard data)
        {
            var f = new KanbanBoardForm(new KanbanViewModel(data));
            if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == QuabeRa.Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
            {
                f.MdiParent = TypeRepository.GetItem<QuabeRa.ModuleBase.Interfaces.IApplication>().MainForm;
            }
            f.Show();
        }
        /// <summary>
        /// Checkmark badge
        /// </summary>
        public static System.Drawing.Image CreateCheckBadge(System.Drawing.Color color)
        {
            return GetCheckBadgeImage("QuabeRa.Modules.Kanban.Images.CheckImage.svg", color);
        }
        /// <summary>
        /// Done badge
        /// </summary>
        public static System.Drawing.Image CreateCheckDoneBadge(System.Drawing.Color color)
        {
            return GetCheckBadgeImage("QuabeRa.Modules.Kanban.Images.CheckImageDone.svg", color);
        }
        /// <summary>
        /// Due soon badge
        /// </summary>
        public static System.Drawing.Image CreateCheckDueSoonBadge(System.Drawing.Color color)
        {
            return GetCheckBadgeImage("QuabeRa.Modules.Kanban.Images.CheckImageDueSoon.svg", color);
        }
        /// <summary>
        /// Late badge
        /// </summary>
        public static System.Drawing.Image CreateCheckLateBadge(System.Drawing.Color color)
        {
            return GetCheckBadgeImage("QuabeRa.Modules.Kanban.Images.CheckImageLate.svg", color);
        }
        /// <summary>
        /// Shared by the four badge methods: the resource name must match the manifest name of an
        /// SVG embedded in the assembly that holds KanbanHelper, and the returned image is drawn in
        /// the caller's color.
        /// </summary>
        private static System.Drawing.Image GetCheckBadgeImage(string resource, System.Drawing.Color color)
        {
            DevExpress.Utils.Svg.SvgBitmap image;
            using (var stream = typeof(KanbanHelper).Assembly.GetManifestResourceStream(resource))
            {
                image = DevExpress.Utils.Svg.SvgBitmap.FromStream(stream);
            }

            // A failed load yields null to the caller instead of an exception from Render.
            if (image == null)
            {
                return null;
            }

            // The palette maps the entry named Black to the requested color, so parts of the SVG
            // styled with that entry are drawn in that color when rendered.
            var palette = new DevExpress.Utils.Svg.SvgPalette();
            palette.Colors.Add(new DevExpress.Utils.Svg.SvgColor("Black", color));
            return image.Render(palette);
        }
    }
}

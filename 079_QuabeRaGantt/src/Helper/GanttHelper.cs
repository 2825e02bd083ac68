/*
 * Opens the Gantt designer form for a project, optionally with an XAF object space and
 * application, and builds its layout path.
 */
using DevExpress.ExpressApp;
using QuabeRa.Gantt.Forms;
using QuabeRa.Gantt.ViewModels;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Gantt.Helper
{
	public class GanttHelper
	{
		public static void ShowDesigner(IGanttProject data)
		{
			GanttForm form = new GanttForm(new XafGanttViewModel(data));
			// Under MultipleDocumentSDI the form becomes an MDI child of the registered main form;
			// otherwise it opens top-level.
			if (TypeRepository.GetItem<Core.Interfaces.ISoftware>().Software.SoftwareInterface == Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
			{
				form.MdiParent = TypeRepository.GetItem<ModuleBase.Interfaces.IApplication>().MainForm;
			}
			form.Show();
		}

		public static void ShowDesigner(IGanttProject data, IObjectSpace os, XafApplication app)
		{
			// Unlike the one-argument overload, the view model also gets the object space and
			// application.
			GanttForm form = new GanttForm(new XafGanttViewModel(data, os, app));
			if (TypeRepository.GetItem<Core.Interfaces.ISoftware>().Software.SoftwareInterface == Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
			{
				form.MdiParent = TypeRepository.GetItem<ModuleBase.Interfaces.IApplication>().MainForm;
			}
			form.Show();
		}

		/// <summary>
		/// Appends GanttProject to FormHelper.LayoutPath after a backslash.
		/// </summary>
		public static string RegistryLayoutPath
		{ get { return $"{FormHelper.LayoutPath}\\{"GanttProject"}"; } }
	}
}

/*
 * Read-only dashboard view model: it never allows deletion, always allows editing, and opens the
 * designer for the same dashboard object through DashboardHelper.
 */
using DevExpress.DashboardCommon;
using QuabeRa.Core.Interfaces;
using QuabeRa.Dashboard.Helper;
using QuabeRa.Dashboard.Interfaces;
using QuabeRa.Dashboard.Services;
using QuabeRa.Office.Dashboard;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Dashboard.ViewModels
{
	public class DashboardViewerViewModel : DashboardViewModel, IDashboardViewerViewModel
	{
		public DashboardViewerViewModel()
		{
		}
		public DashboardViewerViewModel(IModuleObject obj) : base(obj)
		{
		}
		
		public override bool CanDelete()
		{
			// A viewer never offers deletion, whether or not the dashboard has been stored.
			return false;
		}
		public override bool CanEdit()
		{
			return true;
		}

	

		public virtual void ShowDesigner()
		{
			DashboardHelper.ShowDesigner(DashboardObject);
		}

	}
}

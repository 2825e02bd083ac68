/*
 * Switches the standard Delete, New and Clone actions on or off whenever a view activates. Views
 * of BusinessObjectWorkflow or ScheduledWorkflow get these actions only while the application is
 * in test mode and no brander.xml sits in the startup folder; every other view gets them back.
 * ViewActionController is the base class, with a visibility hook that returns true for every form
 * type.
 */
using System.IO;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.CloneObject;

using QuabeRa.Core.Enums;
using QuabeRa.Utils.Repository;
using QuabeRa.ModuleBase.Interfaces;


namespace QuabeRa.DataBuilder.Controllers
{
	/// <summary>
	/// Class to manage all view custom actions
	/// </summary>
	public class DesignerViewActionController : ViewActionController
	{
		#region Fields

		/// <summary>
		/// One key in each action's Active list: setting it to true only lifts this controller's
		/// own block, and blocks set under other keys still apply.
		/// </summary>
		private const string reason = "CustomizationDisabled";

		#endregion Fields

		#region Methods

		protected override void OnActivated()
		{
			base.OnActivated();
			var objInfo = View.ObjectTypeInfo;
			if (objInfo.Name == "BusinessObjectWorkflow" ||
				objInfo.Name == "ScheduledWorkflow")
			{
				var isTestMode = TypeRepository.GetItem<IApplication>().IsTestMode();
				if (isTestMode)
				{
					// Test mode counts only while brander.xml is absent from the startup folder.
					isTestMode = !File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, "brander.xml"));
				}

				if (!isTestMode)
				{
					Frame.GetController<DeleteObjectsViewController>().DeleteAction.Active.SetItemValue(reason, false);
					Frame.GetController<NewObjectViewController>().NewObjectAction.Active.SetItemValue(reason, false);
					Frame.GetController<CloneObjectViewController>().CloneObjectAction.Active.SetItemValue(reason, false);
				}
				else
				{
					Frame.GetController<DeleteObjectsViewController>().DeleteAction.Active.SetItemValue(reason, true);
					Frame.GetController<NewObjectViewController>().NewObjectAction.Active.SetItemValue(reason, true);
					Frame.GetController<CloneObjectViewController>().CloneObjectAction.Active.SetItemValue(reason, true);
				}
			}
			else
			{
				Frame.GetController<DeleteObjectsViewController>().DeleteAction.Active.SetItemValue(reason, true);
				Frame.GetController<NewObjectViewController>().NewObjectAction.Active.SetItemValue(reason, true);
				Frame.GetController<CloneObjectViewController>().CloneObjectAction.Active.SetItemValue(reason, true);
			}
		}

		#endregion Methods
	}

	/// <summary>
	/// Class to manage all view custom actions
	/// </summary>
	public class ViewActionController : ViewController
	{
		#region Methods

		protected virtual bool IsVisible(FormObjectType formType)
		{
			return true;
		}

		#endregion Methods
	}
}

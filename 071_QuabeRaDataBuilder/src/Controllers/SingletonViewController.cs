/*
 * Opens setup forms as a single object instead of a list. When a navigation item that points to a
 * list view is chosen, the controller looks up the form for that list's class. If it is a Setup
 * form, it takes any stored object of that class, or creates and commits one if none exists, and
 * shows its detail view in the current window. All other navigation goes through the default
 * handling.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.DataBuilder.Controllers
{
	public class SingletonViewController : WindowController
	{
		#region Fields

		private System.ComponentModel.IContainer components;

		#endregion Fields

		#region Constructors

		public SingletonViewController()
		{
			InitializeComponent();
			TargetWindowType = WindowType.Main;
		}

		#endregion Constructors

		#region Methods

		protected override void OnActivated()
		{
			base.OnActivated();
			Frame.GetController<ShowNavigationItemController>().CustomShowNavigationItem += ViewController1_CustomShowNavigationItem;
		}

		private void ViewController1_CustomShowNavigationItem(object sender, CustomShowNavigationItemEventArgs e)
		{
			if (e.ActionArguments.SelectedChoiceActionItem.Model is IModelNavigationItem item && item.View is DevExpress.ExpressApp.Model.IModelListView)
			{
				// take the list view
				DevExpress.ExpressApp.Model.IModelListView modelListView = item.View as DevExpress.ExpressApp.Model.IModelListView;

				// from the class of the list view
				Type objectType = modelListView.ModelClass.TypeInfo.Type;

				// Find a setup form under the type
				var formObject = SoftwareTypeHelper.GetForm(objectType.Name);
				// A missing form or any other form type leaves e.Handled false, so the normal list
				// view opens.
				if (formObject == null || formObject.FormType != FormObjectType.Setup)
				{
					return;
				}

				// Retrieve the object space
				IObjectSpace os = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(objectType);

				// In effect, create the object and commit
				var obj = os.FindObject(objectType, null);
				if (obj == null)
				{
					obj = os.CreateObject(objectType);
					// Committed at once so the next visit finds this object instead of creating
					// another.
					os.CommitChanges();
				}

				// assemble the ShowViewParameters properties
				e.ActionArguments.ShowViewParameters.CreatedView = Application.CreateDetailView(os, obj);
				e.ActionArguments.ShowViewParameters.TargetWindow = TargetWindow.Current;
				e.Handled = true;
			}
		}

		protected override void OnDeactivated()
		{
			base.OnDeactivated();
			Frame.GetController<ShowNavigationItemController>().CustomShowNavigationItem -= ViewController1_CustomShowNavigationItem;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		#endregion Methods
	}
}

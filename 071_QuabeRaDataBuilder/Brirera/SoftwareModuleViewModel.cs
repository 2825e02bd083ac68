using System;
using DevExpress.Mvvm;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;

namespace Brirera
{
	/// <summary>
	/// The view model of the project window's main module: the software being designed, which is
	/// the window's main object.
	/// </summary>
	public class SoftwareModuleViewModel : DocumentBaseViewModel, IDefaultModuleViewModel
	{
		public IMainViewModel MainViewModel => ((ISupportParentViewModel)this).ParentViewModel as IMainViewModel;

		public IMainObject MainObject => ViewModelObject as IMainObject;

		protected override Type GetObjectType() => typeof(SoftwareObject);
	}
}

using System.Linq;
using System.Windows.Forms;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;

namespace Brirera
{
	/// <summary>
	/// The project window's main module: the software being designed, with the forms it holds.
	/// </summary>
	public class SoftwareModule : DocumentModuleBase, IDefaultModule
	{
		private readonly ListBox forms = new ListBox { Dock = DockStyle.Fill, Name = "forms" };

		public SoftwareModule(object viewModel) : base((IModuleDetailViewModel)viewModel)
		{
		}

		public IDefaultModuleViewModel DefaultModuleViewModel => (IDefaultModuleViewModel)ViewModel;

		protected override void OnViewModelAttached()
		{
			var software = (SoftwareObject)DefaultModuleViewModel.MainObject;
			Caption = string.IsNullOrEmpty(software?.Name) ? "Untitled Software" : software.Name;
			if (software != null)
				forms.Items.AddRange(software.Forms.Select(f => (object)f.Name).ToArray());
			if (!Controls.Contains(forms))
				Controls.Add(forms);
		}
	}
}

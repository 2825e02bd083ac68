/*
 * Freezes the layout of every detail view this controller activates for, by setting the view
 * model's FreezeLayout on activation. The components container is created in the constructor and
 * disposed together with the controller.
 */
using DevExpress.ExpressApp;

namespace QuabeRa.DataBuilder.Controllers
{
	public class LayoutCustomizationViewController : ViewController<DetailView>
	{
		#region Fields

		private System.ComponentModel.IContainer components;

		#endregion Fields

		#region Constructors

		public LayoutCustomizationViewController()
		{
			InitializeComponent();
			RegisterActions(components);
		}

		#endregion Constructors

		#region Methods

		protected override void OnActivated()
		{
			base.OnActivated();
			View.Model.FreezeLayout = true;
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

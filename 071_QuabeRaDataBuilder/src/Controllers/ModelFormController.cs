/*
 * Model editor controller that makes the base class's event unsubscription callable from outside
 * through ClearEvents, while SetControl only forwards to the base. The application model and
 * difference store go straight to the base constructor.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Core.ModelEditor;

namespace QuabeRa.DataBuilder.Controllers
{
	public class ModelFormController : ModelEditorViewController
	{
		#region Constructors

		public ModelFormController(IModelApplication app, ModelDifferenceStore storage) : base(app, storage)
		{

		}

		#endregion Constructors

		#region Methods

		public void ClearEvents()
		{
			UnSubscribeEvents();
		}

		public override void SetControl(ModelEditorControl modelEditorControl)
		{
			base.SetControl(modelEditorControl);
		}

		#endregion Methods
	}
}

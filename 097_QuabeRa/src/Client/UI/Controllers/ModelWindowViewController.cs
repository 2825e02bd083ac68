/*
 * Adds a Model Window action to root list views; running it calls TSModel on the application.
 */
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Core.Interface;

namespace QuabeRa.Client.UI.Controllers
{
    public partial class ModelWindowViewController : ViewController
    {
        public ModelWindowViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }
        /// <summary>
        /// The application must implement IApplication, or this cast throws InvalidCastException.
        /// </summary>
        private void ModelWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            ((IApplication)Application).TSModel();
        }
    }
}

// Stand-in for DevExpress, which no registry serves: an XAF application with a WinForms main window (FrameForm).
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Security;

namespace DevExpress.ExpressApp.Win
{
    public class WinApplication : XafApplication
    {
        public ISplash SplashScreen { get; set; }

        public Form MainForm { get; private set; }

        /// <summary>The security system: its authentication logs the user on when the application starts; none lets anyone in.</summary>
        public SecurityComplex Security { get; set; }

        public new WinShowViewStrategyBase ShowViewStrategy
        {
            get { return (WinShowViewStrategyBase)base.ShowViewStrategy; }
            set { base.ShowViewStrategy = value; }
        }

        protected override ShowViewStrategyBase CreateShowViewStrategy()
        {
            return new WinShowViewStrategyBase(this);
        }

        /// <summary>Its windows are WinWindows, which tell when their form is closing.</summary>
        protected override Window CreateWindowCore(TemplateContext context, System.Collections.Generic.ICollection<Controller> controllers)
        {
            return new WinWindow(this, context, controllers);
        }


        /// <summary>Logs the user on, shows the splash screen, makes the main window (with the modules' controllers) and its form,
        /// then runs the form's message loop. A logon cancelled ends the start.</summary>
        public virtual void Start()
        {
            if (!Logon())
                return;
            SplashScreen?.Start();
            string modelTitle = Model.RootNode.GetAttributeValue("Title");
            MainForm = new FrameForm(CreateWindow(TemplateContext.ApplicationWindow, null, true)) { Text = Title ?? (string.IsNullOrEmpty(modelTitle) ? ApplicationName : modelTitle) };
            SplashScreen?.Stop();
            Application.Run(MainForm);
        }

        /// <summary>
        /// The security's authentication finds the user in an object space of the application, who is then the current user.
        /// Where it asks for the logon parameters, the logon window asks for them again until they are accepted or it is
        /// cancelled (false); each refusal is shown.
        /// </summary>
        private bool Logon()
        {
            AuthenticationBase authentication = Security?.Authentication;
            if (authentication == null)
                return true;
            var objectSpace = new ObjectSpace((DevExpress.Xpo.UnitOfWork)CreateObjectSpace().Session, XafTypesInfo.Instance);
            while (true)
            {
                if (authentication.AskLogonParametersViaUI)
                {
                    using (var form = new LogonForm(((AuthenticationStandard)authentication).LogonParameters) { Text = "Log On - " + (Title ?? ApplicationName) })
                    {
                        if (form.ShowDialog() != DialogResult.OK)
                            return false;
                    }
                }
                try
                {
                    SecuritySystem.CurrentUser = authentication.Authenticate(objectSpace);
                    return true;
                }
                catch (InvalidOperationException ex) when (authentication.AskLogonParametersViaUI)
                {
                    MessageBox.Show(ex.Message, "Log On", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public override void Exit()
        {
            MainForm?.Close();
            base.Exit();
        }
    }
}

// Stand-in for DevExpress, which no registry serves: an XAF application with a WinForms main window (FrameForm).
using System;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win
{
    public class WinApplication : XafApplication
    {
        public ISplash SplashScreen { get; set; }

        public Form MainForm { get; private set; }

        public new WinShowViewStrategyBase ShowViewStrategy
        {
            get { return (WinShowViewStrategyBase)base.ShowViewStrategy; }
            set { base.ShowViewStrategy = value; }
        }

        protected override ShowViewStrategyBase CreateShowViewStrategy()
        {
            return new WinShowViewStrategyBase(this);
        }


        /// <summary>Shows the splash screen, makes the main window (with the modules' controllers) and its form, then runs the
        /// form's message loop.</summary>
        public virtual void Start()
        {
            SplashScreen?.Start();
            string modelTitle = Model.RootNode.GetAttributeValue("Title");
            MainForm = new FrameForm(CreateWindow(TemplateContext.ApplicationWindow, null, true)) { Text = Title ?? (string.IsNullOrEmpty(modelTitle) ? ApplicationName : modelTitle) };
            SplashScreen?.Stop();
            Application.Run(MainForm);
        }

        public override void Exit()
        {
            MainForm?.Close();
            base.Exit();
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brirera.Desktop;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Repository;
using Xunit;

namespace QuabeRa.Modules.Automation.Tests
{
    [Collection("AutomationScreens")]
    public class AutomationServerTests
    {
        /// <summary>
        /// The main window's "Automation Server" item, in the designer's test run of an application
        /// (the Desktop runtime), tells that the server is not available there and opens no view.
        /// </summary>
        [Fact]
        public void TheAutomationServerItemIsRefusedInTheDesignersTestRun()
        {
            // As the Desktop start registers its application.
            TypeRepository.Register<IApplication>(typeof(DesktopApplication));
            var application = new WinApplication { ObjectSpaceProvider = new XPObjectSpaceProvider((IDbConnection)null) };
            application.Modules.Add(new AutomationModule());
            application.Setup();

            string message = null;
            Exception error = null;
            DevExpress.ExpressApp.View shown = null;
            var thread = new Thread(() =>
            {
                try
                {
                    Window window = application.CreateWindow(TemplateContext.View, null, true);
                    var navigation = window.GetController<ShowNavigationItemController>().ShowNavigationItemAction;
                    var timer = new System.Windows.Forms.Timer { Interval = 300 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            timer.Stop();
                            // Mono's message box draws its text, which it keeps in this field.
                            message = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box);
                            box.Close();
                        }
                    };
                    timer.Start();
                    navigation.DoExecute(navigation.Items.Single(i => i.Id == "AutomationServerAction"));
                    timer.Stop();
                    shown = window.View;
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the message was not closed");
            Assert.Null(error);
            Assert.Contains("Automation Server is not available while in designer", message);
            Assert.Null(shown);
        }
    }
}

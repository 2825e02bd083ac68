using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using QuabeRa.Core.Singletons;
using QuabeRa.Dashboard.Controls;
using QuabeRa.Dashboard.Forms;
using QuabeRa.Dashboard.ViewModels;
using QuabeRa.Office.Dashboard;
using QuabeRa.Office.Tests;
using Xunit;

// Its tests show windows, and Mono's WinForms takes one message loop at a time: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeRa.Dashboard.Tests
{
    /// <summary>A class of the designed application, whose objects a dashboard shows.</summary>
    public class Machine : QuabeRa.Core.BusinessObjects.CalneMex
    {
        string name;

        public Machine(Session session) : base(session) { }

        public string Name
        {
            get { return name; }
            set { SetPropertyValue(nameof(Name), ref name, value); }
        }
    }

    public class DashboardTests
    {
        /// <summary>
        /// In the designer the designed class Machine is chosen as the dashboard's object data source;
        /// the dashboard is saved, and the viewer opened on it again loads that data source with the
        /// stored machines.
        /// </summary>
        [Fact]
        public void ADataSourceChosenFromADesignedClassShowsItsObjectsInTheViewer()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var data = connections.GetSession();
            foreach (var name in new[] { "Press", "Lathe" })
                ((Machine)data.GetNewObject(typeof(Machine))).Name = name;
            data.Save();
            AvailableTypeRepository.Instance.AddType(typeof(Machine));

            var definition = (DashboardDefinition)connections.GetSession().GetNewObject(typeof(DashboardDefinition));
            definition.Name = "Plant";
            string[] shown = null;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var designer = new DashboardDesignerViewModel(definition);
                    designer.InitializeDashboard(new DashboardDesignerControl());
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        var form = Application.OpenForms.OfType<ObjectDataSelectionForm>().FirstOrDefault(f => f.Visible);
                        if (form == null)
                            return;
                        timer.Stop();
                        var list = form.Controls.OfType<CheckedListBox>().Single();
                        list.SetItemChecked(list.Items.Cast<TypeWrapper>().ToList().FindIndex(w => w.Type == typeof(Machine)), true);
                        form.DialogResult = DialogResult.OK;
                    };
                    timer.Start();
                    designer.SelectObjectSource();
                    Assert.True(designer.NeedSave);
                    designer.Save();

                    var stored = (DashboardDefinition)connections.GetSession().GetObjectByKey(typeof(DashboardDefinition), definition.Oid);
                    var viewer = new DashboardViewerViewModel(stored);
                    var control = new DashboardViewerControl();
                    viewer.InitializeDashboard(control);
                    shown = control.ShownItems;
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the designer did not end");
            Assert.True(error == null, error?.ToString());
            Assert.Equal(new[] { "Machine (2)" }, shown);
        }
        /// <summary>
        /// A data source deleted from the dashboard in the designer takes its class out of the
        /// dashboard's target types, so that the class is no longer loaded for it.
        /// </summary>
        [Fact]
        public void ADataSourceRemovedInTheDesignerDropsItsClassFromTheTargetTypes()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            AvailableTypeRepository.Instance.AddType(typeof(Machine));
            var layout = new DevExpress.DashboardCommon.Dashboard();
            layout.DataSources.Add(new DevExpress.DashboardCommon.DashboardObjectDataSource { Name = "Machine" });
            var stream = new System.IO.MemoryStream();
            layout.SaveToXml(stream);
            var definition = (DashboardDefinition)connections.GetSession().GetNewObject(typeof(DashboardDefinition));
            definition.Name = "Plant";
            stream.Position = 0;
            definition.Xml = new System.IO.StreamReader(stream).ReadToEnd();
            definition.TargetObjectTypes = "<Types>\r\n<Value Type=\"" + typeof(Machine).FullName + "\"/>\r\n</Types>";

            var designer = new DashboardDesignerViewModel(definition);
            var control = new DashboardDesignerControl();
            designer.InitializeDashboard(control);
            Assert.Contains(typeof(Machine).FullName, definition.TargetObjectTypes);
            control.Dashboard.DataSources.RemoveAt(0);

            Assert.DoesNotContain(typeof(Machine).FullName, definition.TargetObjectTypes);
            Assert.True(designer.NeedSave);
        }
    }
}

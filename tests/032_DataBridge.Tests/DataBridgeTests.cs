using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataBridge;
using Xunit;

// The tests open WinForms dialogs, which Mono's WinForms runs on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DataBridgeTests
{
    private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    private static object Get(object target, string name) =>
        target.GetType().GetProperty(name, Any)?.GetValue(target) ?? target.GetType().GetField(name, Any).GetValue(target);

    [Fact]
    public void CsvWriterWritesHeaderAndRowsQuotingValuesWithCommasOrQuotes()
    {
        string folder = Path.Combine(Path.GetTempPath(), "databridge-csv-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Type exportType = typeof(ExportManager).Assembly.GetType("DataBridge.GKExport");
        object export = Activator.CreateInstance(exportType, folder);
        exportType.GetField("ActualExportFolder").SetValue(export, folder);

        var table = new DataTable();
        table.Columns.Add("Customer_Number");
        table.Columns.Add("Name");
        table.Columns.Add("Balance", typeof(decimal));
        table.Rows.Add("0001", "Smith, Jane", 12.5m);
        table.Rows.Add("0002", "Acme \"Lawn\" Care", DBNull.Value);
        object report = Enum.Parse(exportType.GetNestedType("Report"), "Customers");

        bool written = (bool)exportType.GetMethod("WriteFile", Any).Invoke(export, new[] { table, report });

        Assert.True(written);
        string file = Directory.GetFiles(folder, "Customers_*.csv").Single();
        Assert.Equal("Customer_Number,Name,Balance\r\n0001,\"Smith, Jane\",12.5\r\n0002,\"Acme \"\"Lawn\"\" Care\",\r\n", File.ReadAllText(file));
    }

    [Fact]
    public void TrialRefusesTheCustomerThatWouldMakeSix()
    {
        string folder = Path.Combine(Path.GetTempPath(), "databridge-trial-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        typeof(ExportManager).GetProperty("IsTrialVersion", Any).SetValue(null, true);
        using (var form = (Form)Activator.CreateInstance(typeof(ExportManager).Assembly.GetType("DataBridge.frmDataFlow"), folder))
        {
            // Three customers already in the database, as the host's Customers table would count them.
            object import = Get(form, "GImport");
            import.GetType().GetProperty("CustomerCount", Any).SetValue(import, 3);
            var customers = (CheckedListBox)Get(form, "clbCustomers");
            customers.Items.AddRange(new object[] { "Alpha Lawns", "Birch Gardens", "Cedar Homes" });
            customers.SetItemCheckState(0, CheckState.Checked);
            MethodInfo checkBoxUpdate = form.GetType().GetMethod("CheckBoxUpdate", Any);

            var fifth = new ItemCheckEventArgs(1, CheckState.Checked, CheckState.Unchecked);
            checkBoxUpdate.Invoke(form, new object[] { customers, fifth });
            customers.SetItemCheckState(1, CheckState.Checked);
            var sixth = new ItemCheckEventArgs(2, CheckState.Checked, CheckState.Unchecked);
            string shown = null;
            var dismiss = new Timer { Interval = 200 };
            dismiss.Tick += (sender, e) =>
            {
                // Message boxes only: any frmDataFlow stays.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name != "frmDataFlow").ToArray())
                {
                    shown = box.Text;
                    box.Close();
                }
            };
            dismiss.Start();
            checkBoxUpdate.Invoke(form, new object[] { customers, sixth });
            dismiss.Stop();

            Assert.Equal(CheckState.Checked, fifth.NewValue);
            Assert.Equal(CheckState.Unchecked, sixth.NewValue);
            Assert.Equal("Import/Export", shown);
        }
    }
}

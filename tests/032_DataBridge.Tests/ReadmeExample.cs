using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The COM host's part: it creates ExportManager and calls Display, as the README shows.</summary>
public static class ReadmeExample
{
    public static void Run(string appFolder)
    {
        var manager = new DataBridge.ExportManager();
        manager.Display(appFolder, "http://localhost/help", true);
    }
}

public class ReadmeExampleTests
{
    [Fact]
    public void DisplayOpensTheDialogWhichClosesWhenTheDatabaseCannotBeOpened()
    {
        string folder = Path.Combine(Path.GetTempPath(), "databridge-host-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        string seen = null;
        var dismiss = new Timer { Interval = 200 };
        dismiss.Tick += (sender, e) =>
        {
            Form[] open = Application.OpenForms.Cast<Form>().ToArray();
            foreach (Form box in open.Where(f => f.GetType().Name != "frmDataFlow"))
            {
                seen = string.Join(",", open.Select(f => f.GetType().Name)) + ":" + box.Text;
                box.Close();
            }
        };
        dismiss.Start();

        ReadmeExample.Run(folder);
        dismiss.Stop();

        Assert.StartsWith("frmDataFlow,", seen);
        Assert.EndsWith(":Import/Export", seen);
        Assert.Empty(Application.OpenForms.Cast<Form>());
    }
}

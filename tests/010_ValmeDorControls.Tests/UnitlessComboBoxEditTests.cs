using System.Windows.Forms;
using ValmeDor.Controls;
using Xunit;

public class UnitlessComboBoxEditTests
{
    public class ShellInput
    {
        public string HasOuterCylinder { get; set; }
    }

    [Fact]
    public void RequiredFieldLeftEmpty_ShowsTheRequiredPrompt()
    {
        using (var form = new Form())
        {
            var edit = new UnitlessComboBoxEdit();
            form.Controls.Add(edit);
            edit.SetItems(string.Empty, "Yes", "No");
            edit.BindData(nameof(ShellInput.HasOuterCylinder), new ShellInput());
            edit.IsDataRequired = true;
            form.Show();
            Application.DoEvents();

            Assert.True(edit.Editor.Properties.NullValuePromptShowForEmptyValue);
            Assert.Equal("Required", edit.Editor.Properties.NullValuePrompt);
            Assert.Equal("Required", edit.Editor.Properties.NullText);
        }
    }

    [Fact]
    public void TheOtherRequiredComboBoxesShowTheRequiredPromptToo()
    {
        var image = new LargeImageComboBoxEdit();
        var check = new UnitlessCheckedComboBoxEdit();

        Assert.Equal("Required", image.Editor.Properties.NullValuePrompt);
        Assert.Equal("Required", check.Editor.Properties.NullText);
    }
}

using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.Controls;
using ValmeDor.Units;
using Xunit;

// Its tests show windows, and Mono's WinForms takes one message loop at a time: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public class MeasurableTextEditTests
{
    public class ShellInput : INotifyPropertyChanged
    {
        double? diameter = 12;

        public ShellInput()
        {
            DiameterUom = new UomController(nameof(Diameter), UomGroup.Length) { LinkedObjects = new object[] { this } };
        }

        public double? Diameter
        {
            get { return diameter; }
            set { diameter = value; OnPropertyChanged(); }
        }

        public UomController DiameterUom { get; }

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged([CallerMemberName] string name = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>Clicks the unit label as a user would; the dialog it opens is answered by the given action.</summary>
    static void ClickUnitLabel(MeasurableTextEdit edit, Action<Form> answerDialog)
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Name == "ConvertUomDialog" && f.Visible);
            if (dialog == null) return;
            timer.Stop();
            answerDialog(dialog);
        };
        timer.Start();
        var label = edit.Controls.Find("uomLabel", false).Single();
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty });
        timer.Dispose();
    }

    /// <summary>
    /// Mono's data bindings do not follow INotifyPropertyChanged, so they are read again here, as .NET's
    /// bindings would on the events the units and the input raise.
    /// </summary>
    static void ReadBindingsAgain(MeasurableTextEdit edit)
    {
        foreach (var control in new Control[] { edit, edit.Editor })
            foreach (Binding binding in control.DataBindings)
                binding.ReadValue();
        Application.DoEvents();
    }

    static (Form, MeasurableTextEdit) ShowEditor(ShellInput input)
    {
        var form = new Form();
        var edit = new MeasurableTextEdit();
        form.Controls.Add(edit);
        edit.BindData(nameof(ShellInput.Diameter), nameof(ShellInput.DiameterUom), input);
        form.Show();
        Application.DoEvents();
        return (form, edit);
    }

    [Fact]
    public void ConvertingInTheUnitDialog_ConvertsTheBoundValueAndShowsTheNewUnit()
    {
        var input = new ShellInput();
        var (form, edit) = ShowEditor(input);
        Assert.Equal("12", edit.Editor.Text);
        Assert.Equal("in", edit.UomText);

        ClickUnitLabel(edit, dialog =>
        {
            var list = (ListBoxControl)dialog.Controls.Find("uomListBoxControl", false).Single();
            list.SelectedItem = list.Items.Cast<UnitOfMeasure>().Single(u => u.DisplayText == "mm");
            ((Button)dialog.Controls.Find("convertBtn", false).Single()).PerformClick();
        });
        ReadBindingsAgain(edit);

        Assert.Equal(304.8, input.Diameter.Value, 6);
        Assert.Equal("304.8", edit.Editor.Text);
        Assert.Equal("mm", edit.UomText);
        form.Close();
    }

    [Fact]
    public void CancellingTheUnitDialog_LeavesValueAndUnit()
    {
        var input = new ShellInput();
        var (form, edit) = ShowEditor(input);

        ClickUnitLabel(edit, dialog => ((Button)dialog.Controls.Find("cancelBtn", false).Single()).PerformClick());
        ReadBindingsAgain(edit);

        Assert.Equal(12, input.Diameter);
        Assert.Equal("in", edit.UomText);
        form.Close();
    }
}

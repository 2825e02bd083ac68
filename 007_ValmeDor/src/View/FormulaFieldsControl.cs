/*
 * Runs a two-pane function picker: the left list holds the given fields and three function groups,
 * the right list shows the chosen group's entries sorted by name, and the panel below shows the
 * chosen entry's description, parameters, syntax and unit. Double-clicking an entry inserts it
 * into ActiveFormulaEditor, but only when that editor is set and enabled. BindControl fills the
 * lists and wires the handlers, so calling it twice adds everything a second time.
 */
using ValmeDor.ViewModels;
using System.Linq;

using DevExpress.XtraEditors;
using ValmeDor.Controls;

namespace ValmeDor.View
{
    /// <summary>
    /// Display formulas and fields 
    /// </summary>
    public partial class FormulaFieldsControl : DevExpress.XtraEditors.XtraUserControl
    {
        public FormulaFieldsControl()
        {
            InitializeComponent();

            MouseWheelRedirector.Attach(functionListBox);
        }

        public FormulaEditor ActiveFormulaEditor { get; set; }

        public void UpdateFieldDescription()
        {
            var selectedFunction = functionListBox.SelectedItem as FunctionViewModel;

            // With no selected function, both null-conditional parts are null, so the label shows
            // only the two line breaks and the syntax label gets null text.
            descriptionLabel.Text = selectedFunction?.Description + "\n\n" + selectedFunction?.ParameterDetails;
            if (selectedFunction?.UomText == null)
            {
                syntaxLabel.Text = selectedFunction?.Syntax;
            }
            else
            {
                // The unit goes in brackets after the syntax: Syntax "F(x)" with UomText "m" gives
                // "F(x) [m]".
                syntaxLabel.Text = selectedFunction.Syntax + " [" + selectedFunction.UomText + "]";
            }
        }

        public void BindControl(FieldsList Fields)
        {
            categoryListBox.Items.AddRange(new object[] { Fields, FormulaEditorViewModel.MathFunctions, FormulaEditorViewModel.LogicFunctions, FormulaEditorViewModel.LookupAndReferenceFunctions });

            categoryListBox.SelectedValueChanged += (sender, args) =>
            {
                {
                    functionListBox.Items.Clear();

                    functionListBox.Items.AddRange((categoryListBox.SelectedItem as System.Collections.Generic.List<FunctionViewModel>)?.OrderBy(x => x.Name).ToArray());
                }
            };

            functionListBox.SelectedValueChanged += (sender, args) => UpdateFieldDescription();

            functionListBox.DoubleClick += (sender, args) =>
            {
                {
                    var functionViewModel = functionListBox.SelectedItem as FunctionViewModel;
                    if (functionViewModel != null && ActiveFormulaEditor?.Enabled == true)
                    {
                        ActiveFormulaEditor?.InsertFunction(functionViewModel);
                    }
                }
            };

            // Selecting the first group runs the handler above, which fills the function list
            // before its first entry is selected.
            categoryListBox.SelectedItem = categoryListBox.Items[0];
            functionListBox.SelectedItem = functionListBox.Items[0];
        }

    }
}

/*
 * Opens a modal variable-insertion dialog over a rich edit control, using a lazily filled,
 * key-sorted map from field code names to editor controls. The static ShowDocVariables creates a
 * fresh view model on each call, so the map and dialog are rebuilt every time, while an instance
 * reused through ShowVariables keeps both. The dialog receives this view model, and SetDatasource
 * assigns the control's mail-merge data source.
 */
using DevExpress.XtraRichEdit;
using System.Collections.Generic;
using System.Windows.Forms;


namespace QuabeRa.Word.Variables
{
    public class DocumentVariableViewModel
    {
        public const string EmptyFieldCode = "EMPTYFIELD"; 

        public SortedDictionary<string, UserControl> VariableTypes { get => variableTypes; }
        public RichEditControl RichControl { get; set; }
        public string CurrentVariableType { get; set; }

        private CreateVariableDialog InsertDialog { get; set; }
        private SortedDictionary<string, UserControl> variableTypes = new SortedDictionary<string, UserControl>();

        public DocumentVariableViewModel(RichEditControl richEdit) => RichControl = richEdit;

        public static void ShowDocVariables(RichEditControl control)
        {
            var viewModel = new DocumentVariableViewModel(control);
            viewModel.ShowVariables();
        }

        private void CreateVariablesTypes()
        {
            variableTypes.Add("DOCVARIABLE", new DocVariableControl());
            variableTypes.Add("PAGE", new PageNumberControl("PAGE"));
            variableTypes.Add("NUMPAGES", new PageNumberControl("NUMPAGES"));
            variableTypes.Add("CREATEDATE", new CreateDateControl());
            variableTypes.Add("DATE", new CreateDateControl());
            variableTypes.Add("TIME", new CreateDateControl());
            variableTypes.Add("IF", new IfFieldControl());
        }

        public void SetDatasource(object item)
            => RichControl.Options.MailMerge.DataSource = item;

        public void ShowVariables()
        {
            // Fills the map only while it is empty, so a second call does not repeat Add and throw
            // on duplicate keys.
            if (VariableTypes.Keys.Count == 0)
                CreateVariablesTypes();

            if (InsertDialog == null)
            {
                InsertDialog = new CreateVariableDialog(this);
                InsertDialog.StartPosition = FormStartPosition.CenterParent;
            }

            InsertDialog.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the dialog closes, and later calls show this same dialog
            // instance again.
            InsertDialog.ShowDialog();
        }
    }
}

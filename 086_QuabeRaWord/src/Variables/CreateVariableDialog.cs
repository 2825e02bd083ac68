using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Word.Variables
{
    /// <summary>
    /// Chooses a field type and its parameters; OK inserts the field ("TYPE parameters") at the
    /// caret of the view model's editor.
    /// </summary>
    public class CreateVariableDialog : XtraForm
    {
        private readonly DocumentVariableViewModel viewModel;
        private readonly ComboBoxEdit typeEdit = new ComboBoxEdit();
        private readonly PanelControl parametersPanel = new PanelControl();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public CreateVariableDialog(DocumentVariableViewModel viewModel)
        {
            this.viewModel = viewModel;
            Text = "Insert Field";
            ClientSize = new Size(420, 300);
            typeEdit.SetBounds(10, 10, 400, 22);
            parametersPanel.SetBounds(10, 40, 400, 210);
            btnOk.SetBounds(240, 265, 80, 25);
            btnCancel.SetBounds(330, 265, 80, 25);
            Controls.AddRange(new Control[] { typeEdit, parametersPanel, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            foreach (var name in viewModel.VariableTypes.Keys)
                typeEdit.Properties.Items.Add(name);
            typeEdit.SelectedIndexChanged += (s, e) => ShowParameters(typeEdit.Text);
            if (viewModel.VariableTypes.Count > 0)
                typeEdit.SelectedIndex = 0;
            btnOk.Click += BtnOk_Click;
        }

        private void ShowParameters(string type)
        {
            viewModel.CurrentVariableType = type;
            parametersPanel.Controls.Clear();
            if (type != null && viewModel.VariableTypes.TryGetValue(type, out var control))
            {
                control.Dock = DockStyle.Fill;
                parametersPanel.Controls.Add(control);
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            var type = viewModel.CurrentVariableType;
            if (string.IsNullOrEmpty(type))
                return;
            var parameters = (viewModel.VariableTypes[type] as IFieldParametersDialog)?.GenerateFieldParametersString();
            var document = viewModel.RichControl.Document;
            document.Fields.Create(document.CaretPosition, string.IsNullOrEmpty(parameters) ? type : type + " " + parameters);
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using QuabeRa.Data;
using QuabeRa.Spreadsheet.BusinessObjects;

namespace QuabeRa.Spreadsheet.Forms
{
    /// <summary>
    /// Lists the mail-merge templates stored for a type of object; OK takes the selected one.
    /// </summary>
    public class TemplatesForm : XtraForm
    {
        private readonly ListBoxControl templateList = new ListBoxControl { Dock = DockStyle.Fill };

        public TemplatesForm(Type objectType)
        {
            Text = "Templates";
            ClientSize = new System.Drawing.Size(360, 300);
            StartPosition = FormStartPosition.CenterParent;
            templateList.DisplayMember = nameof(SpreadsheetTemplateObject.Name);
            templateList.DataSource = new XPCollection<SpreadsheetTemplateObject>(DefaultConnectionManager.Instance.DefaultSession,
                CriteriaOperator.Parse("ObjectTypeName == ?", objectType.FullName)).ToList();
            templateList.DoubleClick += (s, e) => { if (SelectedTemplate != null) DialogResult = DialogResult.OK; };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(templateList);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public SpreadsheetTemplateObject SelectedTemplate => templateList.SelectedItem as SpreadsheetTemplateObject;
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.ModuleBase.Controls
{
    /// <summary>
    /// Edits a link's caption, address and description; OK writes them to the link, Cancel leaves
    /// it as it was. OK needs an address.
    /// </summary>
    public class LinkDialog : XtraUserControl
    {
        private readonly IUrlLink link;
        private readonly TextEdit txtCaption = new TextEdit();
        private readonly TextEdit txtLink = new TextEdit();
        private readonly MemoEdit txtDescription = new MemoEdit();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public LinkDialog(IUrlLink link)
        {
            this.link = link;
            Text = "Link";
            Size = new Size(420, 250);
            AddRow("Caption", txtCaption, 10, 22);
            AddRow("Link", txtLink, 40, 22);
            AddRow("Description", txtDescription, 70, 100);
            btnOk.SetBounds(230, 185, 80, 25);
            btnCancel.SetBounds(320, 185, 80, 25);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);

            txtCaption.Text = link.Caption;
            txtLink.Text = link.Link;
            txtDescription.Text = link.Description;
            btnOk.Enabled = !string.IsNullOrEmpty(txtLink.Text);
            txtLink.TextChanged += (s, e) => btnOk.Enabled = !string.IsNullOrEmpty(txtLink.Text);
            btnOk.Click += BtnOk_Click;
        }

        private void AddRow(string caption, Control editor, int top, int height)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(10, top + 3), AutoSize = true });
            editor.SetBounds(90, top, 310, height);
            Controls.Add(editor);
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            link.Caption = string.IsNullOrEmpty(txtCaption.Text) ? txtLink.Text : txtCaption.Text;
            link.Link = txtLink.Text;
            link.Description = txtDescription.Text;
        }
    }
}

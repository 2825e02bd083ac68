using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Pdf.BusinessObjects;

namespace QuabeRa.Pdf.Controls
{
    /// <summary>
    /// Edits the caption, address and description of a web link of a PDF page; the link takes the values
    /// only when the dialog closes with OK.
    /// </summary>
    public class LinkControl : XtraUserControl
    {
        private readonly PdfLink link;
        private readonly TextEdit captionEdit = new TextEdit { Dock = DockStyle.Top };
        private readonly TextEdit linkEdit = new TextEdit { Dock = DockStyle.Top };
        private readonly MemoEdit descriptionEdit = new MemoEdit { Dock = DockStyle.Fill };

        public LinkControl(PdfLink link)
        {
            this.link = link;
            Text = "Link";
            Width = 400;
            Height = 200;
            captionEdit.Text = link.Caption;
            linkEdit.Text = link.Link;
            descriptionEdit.Text = link.Description;
            Controls.Add(descriptionEdit);
            Controls.Add(new LabelControl { Text = "Description:", Dock = DockStyle.Top });
            Controls.Add(linkEdit);
            Controls.Add(new LabelControl { Text = "Address:", Dock = DockStyle.Top });
            Controls.Add(captionEdit);
            Controls.Add(new LabelControl { Text = "Caption:", Dock = DockStyle.Top });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.Add(new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel });
            buttons.Controls.Add(new SimpleButton { Text = "OK", DialogResult = DialogResult.OK });
            Controls.Add(buttons);
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            Form form = FindForm();
            if (form != null)
                form.FormClosed += (s, args) =>
                {
                    if (form.DialogResult == DialogResult.OK)
                    {
                        link.Caption = captionEdit.Text;
                        link.Link = linkEdit.Text;
                        link.Description = descriptionEdit.Text;
                    }
                };
        }
    }
}

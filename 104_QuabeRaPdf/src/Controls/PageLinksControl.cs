using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Pdf.BusinessObjects;

namespace QuabeRa.Pdf.Controls
{
    /// <summary>
    /// Lists the links of the page in view; a double click asks to edit the selected link, the Delete key to
    /// remove it. Read-only, it only lists them.
    /// </summary>
    public class PageLinksControl : XtraUserControl
    {
        private readonly ListBoxControl linkList = new ListBoxControl { Dock = DockStyle.Fill };
        private bool readOnly;

        public event EventHandler EditSelectedLink;

        public event EventHandler RemoveSelectedLink;

        public PageLinksControl()
        {
            linkList.DisplayMember = nameof(PdfLink.Caption);
            linkList.DoubleClick += (s, e) =>
            {
                if (!readOnly)
                    EditSelectedLink?.Invoke(this, EventArgs.Empty);
            };
            linkList.KeyDown += (s, e) =>
            {
                if (!readOnly && e.KeyCode == Keys.Delete)
                    RemoveSelectedLink?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(linkList);
        }

        public List<PdfLink> Links
        {
            get { return linkList.DataSource as List<PdfLink>; }
            set { linkList.DataSource = value; }
        }

        public PdfLink SelectedLink => linkList.SelectedItem as PdfLink;

        public void SetReadOnly()
        {
            readOnly = true;
        }
    }
}

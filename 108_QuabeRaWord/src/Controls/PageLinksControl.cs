using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Word.BusinessObjects;

namespace QuabeRa.Word.Controls
{
    /// <summary>
    /// Lists the links of the page in view; a double click asks to edit the selected link, the
    /// Delete key to remove it.
    /// </summary>
    public class PageLinksControl : XtraUserControl
    {
        private readonly ListBoxControl linkList = new ListBoxControl { Dock = DockStyle.Fill };

        public event EventHandler EditSelectedLink;

        public event EventHandler RemoveSelectedLink;

        public PageLinksControl()
        {
            linkList.DisplayMember = nameof(DocumentPageLink.Caption);
            linkList.DoubleClick += (s, e) => EditSelectedLink?.Invoke(this, EventArgs.Empty);
            linkList.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete)
                    RemoveSelectedLink?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(linkList);
        }

        public IList<DocumentPageLink> Links
        {
            get { return linkList.DataSource as IList<DocumentPageLink>; }
            set { linkList.DataSource = value; }
        }

        public DocumentPageLink SelectedLink => linkList.SelectedItem as DocumentPageLink;
    }
}

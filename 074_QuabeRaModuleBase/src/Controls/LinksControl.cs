using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.ModuleBase.Controls
{
    /// <summary>
    /// Side panel listing the web links of the item in view: a double click opens the selected
    /// link for editing, the Delete key asks to remove it; read-only panels only list them.
    /// </summary>
    public class LinksControl : XtraUserControl
    {
        private readonly ListBoxControl linkList = new ListBoxControl { Dock = DockStyle.Fill };
        private bool readOnly;

        public event EventHandler EditSelectedLink;

        public event EventHandler RemoveSelectedLink;

        public LinksControl()
        {
            linkList.DisplayMember = nameof(IUrlLink.Caption);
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

        public ICollection<IUrlLink> Links
        {
            get { return linkList.DataSource as ICollection<IUrlLink>; }
            set { linkList.DataSource = value == null ? null : new List<IUrlLink>(value); }
        }

        public IUrlLink SelectedLink => linkList.SelectedItem as IUrlLink;

        public void SetReadOnly()
        {
            readOnly = true;
        }
    }
}

// Stand-in for DevExpress, which no registry serves: the settings of a hyperlink editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "HyperLinkEdit";

        /// <summary>True opens the link on a single click rather than a double click.</summary>
        public bool SingleClick { get; set; }

        public event DevExpress.XtraEditors.Controls.OpenLinkEventHandler OpenLink;

        /// <summary>Raises OpenLink; unless a handler marks it handled, the link (the edit value) is started.</summary>
        protected internal virtual void RaiseOpenLink(DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            OpenLink?.Invoke(OwnerEdit ?? (object)this, e);
            if (!e.Handled && e.EditValue is string link && link.Length > 0)
                System.Diagnostics.Process.Start(link);
        }
    }
}

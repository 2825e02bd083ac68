// Stand-in for DevExpress, which no registry serves: the settings of a radio group: its choices; Click is raised when one is picked.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public event EventHandler Click;

        /// <summary>Raised by the bar or editor that shows the choices when one is clicked.</summary>
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        public int Columns { get; set; }
        public bool Enabled { get; set; } = true;
        public DevExpress.XtraEditors.RadioGroupItemsLayout ItemsLayout { get; set; }
    }
}

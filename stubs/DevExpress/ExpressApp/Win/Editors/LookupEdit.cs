// Stand-in for DevExpress, which no registry serves: the editor of a reference member: its value is an object, shown by its default property (XafDefaultProperty,
// else ToString); the drop-down button lists the objects the lookup offers and a choice sets the value, or, where the value is a collection (a collection
// member's), is added to it or taken out of it (the objects it holds are checked).
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.ExpressApp.DC;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class LookupEdit : PopupBaseEdit
    {
        static LookupEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("LookupEdit", typeof(LookupEdit), typeof(RepositoryItemLookupEdit), typeof(PopupBaseEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public LookupEdit()
        {
            ReadOnly = true;
            Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
        }

        public override string EditorTypeName => "LookupEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookupEdit Properties => (RepositoryItemLookupEdit)base.Properties;

        /// <summary>The objects offered, from the property editor that made this editor.</summary>
        public Func<IEnumerable> DataSource { get; set; }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            base.OnClickButton(buttonInfo);
            if (Properties.ReadOnly || DataSource == null)
                return;
            var held = EditValue as IList;
            menu = new ContextMenuStrip();
            if (held == null)
                menu.Items.Add(string.Empty, null, (s, e) => EditValue = null);
            foreach (object obj in DataSource())
            {
                object choice = obj;
                var item = (ToolStripMenuItem)menu.Items.Add(Properties.GetDisplayText(choice), null, (s, e) => Choose(choice));
                item.Checked = held != null && held.Contains(choice);
            }
            menu.Show(this, 0, Height);
        }

        /// <summary>The drop-down list last shown.</summary>
        private ContextMenuStrip menu;

        private void Choose(object choice)
        {
            if (!(EditValue is IList held))
            {
                EditValue = choice;
                return;
            }
            if (held.Contains(choice))
                held.Remove(choice);
            else
                held.Add(choice);
            UpdateDisplayText();
        }
    }
}

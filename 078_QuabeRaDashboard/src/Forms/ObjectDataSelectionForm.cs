using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Core.Singletons;
using QuabeRa.Office.Dashboard;

namespace QuabeRa.Dashboard.Forms
{
    /// <summary>
    /// Lets the user check the designed classes whose objects feed the dashboard: every available
    /// type is listed by its caption, those already used come checked.
    /// </summary>
    public class ObjectDataSelectionForm : XtraForm
    {
        private readonly CheckedListBox typeList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public ObjectDataSelectionForm(IList<Type> selectedTypes)
        {
            Text = "Object Data Source";
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(typeList);
            Controls.Add(buttons);
            foreach (Type type in AvailableTypeRepository.Instance.Types)
                typeList.Items.Add(new TypeWrapper(type), selectedTypes.Contains(type));
        }

        /// <summary>
        /// The checked types.
        /// </summary>
        public List<Type> ItemsChecked => typeList.CheckedItems.Cast<TypeWrapper>().Select(w => w.Type).ToList();

    }
}

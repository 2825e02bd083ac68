// Stand-in for DevExpress, which no registry serves: a text editor with buttons, shown at its right end; pressing one raises ButtonClick.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        static ButtonEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "ButtonEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        protected virtual void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(buttonInfo.Button));
        }

        bool buttonsShown;

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (buttonsShown) return;
            buttonsShown = true;
            foreach (var button in Properties.Buttons)
            {
                if (!button.Visible) continue;
                var b = new Button { Dock = DockStyle.Right, Width = 18, Text = button.Caption ?? (button.Kind == ButtonPredefines.Combo ? "v" : "..."), Enabled = button.Enabled, TabStop = false, Cursor = Cursors.Default };
                var pressed = button;
                if (button.IsLeft) b.Dock = DockStyle.Left;
                b.Click += (s, a) =>
                {
                    pressed.RaiseClick();
                    OnClickButton(new DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs(pressed));
                };
                Controls.Add(b);
            }
        }

        public event ButtonPressedEventHandler ButtonPressed;
    }
}

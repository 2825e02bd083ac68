using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Modules.Rest.Controls
{
    /// <summary>
    /// The script editor as a window holding the script's XAML as text, with Save, Save and Close,
    /// Delete and Close; closing the window by its frame counts as Close.
    /// </summary>
    public class RestDesignerViewModel : IRestDesignerViewModel
    {
        private string xaml = string.Empty;
        private XtraForm form;
        private MemoEdit editor;
        private bool closing;

        public event EventHandler SaveEvent;
        public event EventHandler SaveAndCloseEvent;
        public event EventHandler DeleteEvent;
        public event EventHandler CloseEvent;

        /// <summary>
        /// While the editor is open, the text it holds.
        /// </summary>
        public string Xaml
        {
            get { return editor != null ? editor.Text : xaml; }
            set
            {
                xaml = value ?? string.Empty;
                if (editor != null)
                    editor.Text = xaml;
            }
        }

        /// <summary>
        /// True when the text differs from the script as last given or saved.
        /// </summary>
        public bool NeedSave => Xaml != xaml;

        public void ShowForm()
        {
            using (form = new XtraForm { Text = "Script", Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen })
            {
                editor = new MemoEdit { Dock = DockStyle.Fill, Text = xaml };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                buttons.Controls.Add(Button("Close", () => CloseEvent));
                buttons.Controls.Add(Button("Delete", () => DeleteEvent));
                buttons.Controls.Add(Button("Save and Close", () => SaveAndCloseEvent, true));
                buttons.Controls.Add(Button("Save", () => SaveEvent, true));
                form.Controls.Add(editor);
                form.Controls.Add(buttons);
                form.FormClosing += (s, e) =>
                {
                    if (closing) return;
                    e.Cancel = true;
                    CloseEvent?.Invoke(this, EventArgs.Empty);
                };
                closing = false;
                form.ShowDialog();
                xaml = editor.Text;
                editor = null;
            }
            form = null;
        }

        public void CloseForm()
        {
            closing = true;
            form?.Close();
        }

        private SimpleButton Button(string caption, Func<EventHandler> handler, bool saves = false)
        {
            var button = new SimpleButton { Text = caption, Width = 110 };
            button.Click += (s, e) =>
            {
                handler()?.Invoke(this, EventArgs.Empty);
                if (saves)
                    xaml = editor?.Text ?? xaml;
            };
            return button;
        }
    }
}

/*
 * A DevExpress group box that collapses to its header strip: a click in the top 26 pixels toggles
 * IsCollasped, which hides or shows every child control and either pins the height just below the
 * header or hands sizing back to AutoSize. Moving the mouse over the header lightens the caption
 * border, and leaving the header or the control resets it.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValmeDor.Controls {
    [ToolboxItem(true)]
    public class CollapsingGroupControl : GroupControl {
        public CollapsingGroupControl() {
            MouseWheelRedirector.Attach(this);
            GroupStyle = DevExpress.Utils.GroupStyle.Light;
            Padding = new Padding(8, 5, 3, 3);
            AllowBorderColorBlending = true;
        }

        bool _isCollasped;
        public bool IsCollasped {
            get => _isCollasped;
            set {
                // Unchanged values return early, so UpdateSize runs only on a real toggle.
                if (_isCollasped == value) {
                    return;
                }
                _isCollasped = value;
                UpdateSize();
            }
        }
        private int HeaderHeight = 26;
        private void UpdateSize() {
            foreach (var control in Controls) {
                ((Control)control).Visible = !_isCollasped;
            }

            if (_isCollasped) {
                // AutoSize is turned off before the fixed size is set, since an auto-sizing
                // control would recompute its own height; with HeaderHeight 26 the collapsed
                // height is 28 and the width is kept.
                AutoSize = false;
                Size = new Size(Size.Width, HeaderHeight + 2);
                return;
            }

            AutoSize = true;
        }

        protected override void OnMouseClick(MouseEventArgs e) {
            this.Parent.Select();
            if (e.Location.Y < HeaderHeight)
                IsCollasped = !IsCollasped;
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            if(e.Location.Y < HeaderHeight) {
                AppearanceCaption.BorderColor = Color.WhiteSmoke;
            }
            else {
                AppearanceCaption.BorderColor = Color.Empty;
                AppearanceCaption.ForeColor = Color.Empty;
            }
        }

        protected override void OnMouseLeave(EventArgs e) {
            AppearanceCaption.BorderColor = Color.Empty;
            AppearanceCaption.ForeColor = Color.Empty;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // LookAndFeel
            // 
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

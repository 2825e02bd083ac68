/*
 * Shows a fixed-size dialog asking whether to include all items or only the selected ones, with
 * each count appended to its button label. Clicking All or Selected sets Result and closes the
 * form with OK. Cancel, or Escape through CancelButton, leaves Result at None.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CydeRex.Shared
{
    public class AskAllOrSelectedForm : Form
    {
        public enum AllOrSelectedResult { All, None, Selected }

        private SimpleButton btnCancel;
        private LabelControl labelControl1;
        private SimpleButton btnAll;
        private SimpleButton btnSelected;

        public AllOrSelectedResult Result { get; set; } = AllOrSelectedResult.None;

        public AskAllOrSelectedForm(int allCount, int selectedCount)
        {
            InitializeComponent();
            // Appends the counts to the designer text, so 40 and 3 give "All Items  (40)" and
            // "Selected Items  (3)".
            btnAll.Text += $"  ({allCount})";
            btnSelected.Text += $"  ({selectedCount})";
            // With counts of 40 and 0, only All and Cancel are shown.
            if (selectedCount < 1) { btnSelected.Visible = false; }
        }

        private void btnAll_Click(object sender, System.EventArgs e)
        {
            Result = AllOrSelectedResult.All;
            DialogResult = DialogResult.OK;
        }

        private void btnSelected_Click(object sender, System.EventArgs e)
        {
            Result = AllOrSelectedResult.Selected;
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// All and Selected already carry DialogResult.OK, so the form closes after their click
        /// handlers have set Result.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AskAllOrSelectedForm));
            this.btnCancel = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.btnAll = new SimpleButton();
            this.btnSelected = new SimpleButton();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(282, 35);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(129, 49);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(174, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Which items do you want to include?";
            // 
            // btnAll
            // 
            this.btnAll.DialogResult = DialogResult.OK;
            this.btnAll.Location = new System.Drawing.Point(12, 35);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(129, 49);
            this.btnAll.TabIndex = 0;
            this.btnAll.Text = "All Items";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnSelected
            // 
            this.btnSelected.DialogResult = DialogResult.OK;
            this.btnSelected.Location = new System.Drawing.Point(147, 35);
            this.btnSelected.Name = "btnSelected";
            this.btnSelected.Size = new System.Drawing.Size(129, 49);
            this.btnSelected.TabIndex = 1;
            this.btnSelected.Text = "Selected Items";
            this.btnSelected.Click += new System.EventHandler(this.btnSelected_Click);
            // 
            // AskAllOrSelectedForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(419, 96);
            this.Controls.Add(this.btnSelected);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskAllOrSelectedForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Confirm Selections";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

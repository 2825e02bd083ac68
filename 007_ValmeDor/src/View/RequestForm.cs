/*
 * Feedback dialog that gathers a message, an optional email and, when the checkbox is ticked, the
 * active project's JSON, then posts them through WebApi on a background task and closes at once.
 * Cancel, or Escape through CancelButton, only closes the form, and Enter triggers sending through
 * AcceptButton. All controls and the layout are created in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ValmeDor.WebClient;
using Task = System.Threading.Tasks.Task;

namespace ValmeDor.View {
    internal class RequestForm : XtraForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private readonly IContainer components = null;
        private LabelControl labelControl1;
        private Controls.ExcelButton cancelButton;
        private Controls.ExcelButton sendBtn;
        private MemoEdit msgMemoEdit;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// It starts checked in InitializeComponent, so the project is sent unless the user clears
        /// it.
        /// </summary>
        private CheckEdit includeProjectCheckEdit;
        private Controls.MyTextEdit emailTextEdit;

        internal RequestForm() {
            InitializeComponent();
        }

        private void cancelButton_Click(object sender, EventArgs e) {
            Close();
        }

        private void sendBtn_Click(object sender, EventArgs e) {
            // Do this first as this needs bo be done on the calling thread
            string projectFileDataToInclude = includeProjectCheckEdit.Checked ? IocContainer.Project.JsonString : null;
            // We must capture these in this thread because the async task runs after control returns (closed)
            string msg = msgMemoEdit.Text;
            string email = emailTextEdit.Text;
            // Assume the task succeeds and return to calling thread right away
            Task.Run(() => WebApi.PostRequest(msg, email, projectFileDataToInclude));
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Generated Code

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property setup so the
        /// editors and the layout apply their values only once everything is set.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(RequestForm));
            labelControl1 = new LabelControl();
            cancelButton = new Controls.ExcelButton();
            sendBtn = new Controls.ExcelButton();
            msgMemoEdit = new MemoEdit();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            includeProjectCheckEdit = new CheckEdit();
            emailTextEdit = new Controls.MyTextEdit();
            ((ISupportInitialize) msgMemoEdit.Properties).BeginInit();
            ((ISupportInitialize) includeProjectCheckEdit.Properties).BeginInit();
            ((ISupportInitialize) emailTextEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 9F);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labelControl1.Location = new Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(275, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Tell us about what you think";
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(249, 331);
            cancelButton.Name = "cancelButton";
            cancelButton.ShowFocusRectangle = DefaultBoolean.False;
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 4;
            cancelButton.TabStop = false;
            cancelButton.Text = "Cancel";
            cancelButton.Click += cancelButton_Click;
            // 
            // sendBtn
            // 
            sendBtn.Location = new Point(156, 331);
            sendBtn.Name = "sendBtn";
            sendBtn.ShowFocusRectangle = DefaultBoolean.False;
            sendBtn.Size = new Size(87, 23);
            sendBtn.TabIndex = 3;
            sendBtn.Text = "Send feedback";
            sendBtn.Click += sendBtn_Click;
            // 
            // msgMemoEdit
            // 
            msgMemoEdit.Location = new Point(12, 35);
            msgMemoEdit.Margin = new Padding(6);
            msgMemoEdit.Name = "msgMemoEdit";
            msgMemoEdit.Size = new Size(309, 130);
            msgMemoEdit.TabIndex = 0;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("Tahoma", 7.5F);
            labelControl2.Appearance.ForeColor = Color.FromArgb(130, 130, 130);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labelControl2.Location = new Point(14, 250);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(310, 48);
            labelControl2.TabIndex = 5;
            labelControl2.Text = resources.GetString("labelControl2.Text");
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(12, 177);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(77, 13);
            labelControl3.TabIndex = 6;
            labelControl3.Text = "Email (optional):";
            // 
            // includeProjectCheckEdit
            // 
            includeProjectCheckEdit.EditValue = true;
            includeProjectCheckEdit.Location = new Point(12, 200);
            includeProjectCheckEdit.Name = "includeProjectCheckEdit";
            includeProjectCheckEdit.Properties.Caption = "Include active project file";
            includeProjectCheckEdit.Size = new Size(276, 19);
            includeProjectCheckEdit.TabIndex = 2;
            // 
            // emailTextEdit
            // 
            emailTextEdit.EvvotixValue = null;
            emailTextEdit.Location = new Point(97, 174);
            emailTextEdit.Name = "emailTextEdit";
            emailTextEdit.Size = new Size(224, 20);
            emailTextEdit.TabIndex = 1;
            // 
            // RequestForm
            // 
            AcceptButton = sendBtn;
            Appearance.BackColor = Color.FromArgb(250, 250, 250);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(336, 366);
            Controls.Add(emailTextEdit);
            Controls.Add(includeProjectCheckEdit);
            Controls.Add(labelControl3);
            Controls.Add(labelControl2);
            Controls.Add(msgMemoEdit);
            Controls.Add(sendBtn);
            Controls.Add(cancelButton);
            Controls.Add(labelControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RequestForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Send Feedback";
            ((ISupportInitialize) msgMemoEdit.Properties).EndInit();
            ((ISupportInitialize) includeProjectCheckEdit.Properties).EndInit();
            ((ISupportInitialize) emailTextEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}

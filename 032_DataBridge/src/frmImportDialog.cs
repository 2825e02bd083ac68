/*
 * Shows a confirmation dialog before customers are imported, states an estimated duration derived
 * from RecordCount, and returns OK or Cancel through DialogResult. The caller must set RecordCount
 * before showing the form, because the Shown handler builds the message from it and replaces the
 * designer placeholder text at that point. Enter and Escape map to the OK and Cancel buttons
 * through AcceptButton and CancelButton, and the wired Click handlers set the result and close the
 * form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace DataBridge
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class frmImportDialog : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose still runs if disposing the component
            // container throws.
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportDialog));
            cmdOK = new Button();
            lblMessage = new Label();
            cmdCancel = new Button();
            lblFreeze = new Label();
            SuspendLayout();
            // 
            // cmdOK
            // 
            cmdOK.BackColor = Color.Gainsboro;
            cmdOK.Location = new Point(177, 177);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(75, 23);
            cmdOK.TabIndex = 0;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = false;
            // 
            // lblMessage
            // 
            lblMessage.Font = new Font("Verdana", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMessage.Location = new Point(23, 21);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(476, 51);
            lblMessage.TabIndex = 1;
            lblMessage.Text = "Dynamic Message";
            lblMessage.UseMnemonic = false;
            // 
            // cmdCancel
            // 
            cmdCancel.BackColor = Color.Gainsboro;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(267, 177);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(75, 23);
            cmdCancel.TabIndex = 3;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = false;
            // 
            // lblFreeze
            // 
            lblFreeze.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblFreeze.Location = new Point(23, 82);
            lblFreeze.Name = "lblFreeze";
            lblFreeze.Size = new Size(500, 76);
            lblFreeze.TabIndex = 4;
            lblFreeze.Text = resources.GetString("lblFreeze.Text");
            lblFreeze.UseMnemonic = false;
            // 
            // frmImportDialog
            // 
            AcceptButton = cmdOK;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = cmdCancel;
            ClientSize = new Size(535, 212);
            ControlBox = false;
            Controls.Add(lblFreeze);
            Controls.Add(cmdCancel);
            Controls.Add(lblMessage);
            Controls.Add(cmdOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmImportDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "QuickBooks Import ...";
            ResumeLayout(false);
        }

        private Button _cmdOK;
        private Label _lblMessage;
        private Button _cmdCancel;
        private Label _lblFreeze;

        /// <summary>
        /// The old control's Click subscription is removed before the new control is stored and
        /// subscribed, so only the current button raises cmdOK_Click.
        /// </summary>
        internal virtual Button cmdOK
        {
            get
            {
                return _cmdOK;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = new EventHandler(cmdOK_Click);
                if (_cmdOK != null)
                {
                    _cmdOK.Click -= ClickEventHandler;
                }

                _cmdOK = value;
                if (_cmdOK != null)
                {
                    _cmdOK.Click += ClickEventHandler;
                }
            }
        }

        internal virtual Label lblMessage
        {
            get
            {
                return _lblMessage;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblMessage = value;
            }
        }

        /// <summary>
        /// This button also has DialogResult.Cancel set in the designer, so the result is Cancel
        /// whether the click handler or the form's own button handling closes the dialog.
        /// </summary>
        internal virtual Button cmdCancel
        {
            get
            {
                return _cmdCancel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = new EventHandler(cmdCancel_Click);
                if (_cmdCancel != null)
                {
                    _cmdCancel.Click -= ClickEventHandler;
                }

                _cmdCancel = value;
                if (_cmdCancel != null)
                {
                    _cmdCancel.Click += ClickEventHandler;
                }
            }
        }

        internal virtual Label lblFreeze
        {
            get
            {
                return _lblFreeze;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = new EventHandler(lblFreeze_Click);
                if (_lblFreeze != null)
                {
                    _lblFreeze.Click -= ClickEventHandler;
                }

                _lblFreeze = value;
                if (_lblFreeze != null)
                {
                    _lblFreeze.Click += ClickEventHandler;
                }
            }
        }
        /// <summary>
        /// This is read only when the form is shown, so changing it afterwards does not update the
        /// message.
        /// </summary>
        private int _RecordCount;

        public int RecordCount
        {
            get
            {
                return _RecordCount;
            }
            set
            {
                _RecordCount = value;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Both handlers are attached before InitializeComponent, and both fire only after the form
        /// is displayed.
        /// </summary>
        public frmImportDialog()
        {
            Shown += frmImportDialog_Shown;
            Load += frmImportDialog_Load;
            InitializeComponent();
        }

        private void frmImportDialog_Shown(object sender, EventArgs e)
        {
            int intMinutes;
            // The estimate assumes half a second per record. For example, 300 records give 150
            // seconds, which is 2.5 minutes, and Math.Round's default to-even rounding makes that
            // 2. 1000 records give about 8.33 minutes, which rounds to 8.
            intMinutes = (int)System.Math.Round(RecordCount * 0.5d / (double)60);
            // Small imports round to zero, for example 50 records give about 0.42 minutes, so the
            // estimate is clamped to at least 1 minute.
            if ((intMinutes < 1))
            {
                intMinutes = 1;
            }

            // The text always says "minutes", even when the estimate is 1, and a negative
            // RecordCount would appear in the text unchanged while the estimate is clamped to 1.
            lblMessage.Text = "Importing " + RecordCount.ToString().Trim() + " customers will require approximately " + Conversions.ToString(intMinutes) + " minutes.";
        }

        private void lblFreeze_Click(object sender, EventArgs e)
        {
        }

        private void frmImportDialog_Load(object sender, EventArgs e)
        {
        }
    }
}

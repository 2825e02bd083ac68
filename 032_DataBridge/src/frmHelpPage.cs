/*
 * Shows a small fixed dialog that asks which help topic the user wants, offers two radio buttons,
 * and reports the user's answer through DialogResult. InitializeComponent builds the controls and
 * assigns them through property setters that attach event handlers, so button clicks reach
 * cmdOK_Click or cmdClose_Click. Each time the form is shown, the export option is selected again,
 * even if the same instance was shown earlier with the import option chosen.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace DataBridge
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class frmHelpPage : System.Windows.Forms.Form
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
            radImport = new RadioButton();
            radExport = new RadioButton();
            Label1 = new Label();
            cmdOK = new Button();
            cmdClose = new Button();
            SuspendLayout();
            // 
            // radImport
            // 
            radImport.AutoSize = true;
            radImport.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            radImport.ForeColor = Color.FromArgb(0, 0, 192);
            radImport.Location = new Point(12, 33);
            radImport.Name = "radImport";
            radImport.Size = new Size(164, 20);
            radImport.TabIndex = 0;
            radImport.TabStop = true;
            radImport.Text = "QuickBooks Import";
            radImport.UseVisualStyleBackColor = true;
            // 
            // radExport
            // 
            radExport.AutoSize = true;
            radExport.Checked = true;
            radExport.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            radExport.ForeColor = Color.FromArgb(0, 0, 192);
            radExport.Location = new Point(178, 33);
            radExport.Name = "radExport";
            radExport.Size = new Size(131, 20);
            radExport.TabIndex = 1;
            radExport.TabStop = true;
            radExport.Text = "Fentadex Exports";
            radExport.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label1.Location = new Point(12, 9);
            Label1.Name = "Label1";
            Label1.Size = new Size(301, 16);
            Label1.TabIndex = 2;
            Label1.Text = "Please select which topic you'd like help on:";
            // 
            // cmdOK
            // 
            cmdOK.BackColor = Color.FromArgb(224, 224, 224);
            cmdOK.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdOK.Location = new Point(68, 66);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(103, 23);
            cmdOK.TabIndex = 3;
            cmdOK.Text = "Get Help";
            cmdOK.UseVisualStyleBackColor = false;
            // 
            // cmdClose
            // 
            cmdClose.BackColor = Color.FromArgb(224, 224, 224);
            cmdClose.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdClose.Location = new Point(188, 66);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(62, 23);
            cmdClose.TabIndex = 4;
            cmdClose.Text = "Close";
            cmdClose.UseVisualStyleBackColor = false;
            // 
            // frmHelpPage
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(323, 98);
            ControlBox = false;
            Controls.Add(cmdClose);
            Controls.Add(cmdOK);
            Controls.Add(Label1);
            Controls.Add(radExport);
            Controls.Add(radImport);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmHelpPage";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Import/Export Help ...";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// These backing fields are only reached through the properties below, whose setters keep
        /// the event subscriptions in step with the stored control.
        /// </summary>
        private RadioButton _radImport;
        private RadioButton _radExport;
        private Label _Label1;
        private Button _cmdOK;
        private Button _cmdClose;

        internal virtual RadioButton radImport
        {
            get
            {
                return _radImport;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is detached from the old control before the swap and attached to the
                // new one. Replacing the control therefore never leaves a stale subscription or a
                // double subscription, and assigning null just detaches it.
                EventHandler CheckedChangedEventHandler = new EventHandler(radImport_CheckedChanged);
                if (_radImport != null)
                {
                    _radImport.CheckedChanged -= CheckedChangedEventHandler;
                }

                _radImport = value;
                if (_radImport != null)
                {
                    _radImport.CheckedChanged += CheckedChangedEventHandler;
                }
            }
        }

        internal virtual RadioButton radExport
        {
            get
            {
                return _radExport;
            }
            // No events are wired for this control, so the setter only stores it.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _radExport = value;
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual Button cmdOK
        {
            get
            {
                return _cmdOK;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The assignment in InitializeComponent goes through this setter, and that
                // assignment is what connects the Get Help button to cmdOK_Click.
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

        internal virtual Button cmdClose
        {
            get
            {
                return _cmdClose;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = new EventHandler(cmdClose_Click);
                if (_cmdClose != null)
                {
                    _cmdClose.Click -= ClickEventHandler;
                }

                _cmdClose = value;
                if (_cmdClose != null)
                {
                    _cmdClose.Click += ClickEventHandler;
                }
            }
        }
        /// <summary>
        /// The result is set before Close, so a ShowDialog caller sees OK once the form closes.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The dialog has no control box, so this button is the only visible way to dismiss it with
        /// a Cancel result.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public frmHelpPage()
        {
            // Shown is subscribed before the controls exist, which is fine because the handler
            // only runs once the form is displayed.
            Shown += frmHelpPage_Shown;
            InitializeComponent();
        }

        /// <summary>
        /// Forcing the export option here overrides any selection left from an earlier showing of
        /// the same instance.
        /// </summary>
        private void frmHelpPage_Shown(object sender, EventArgs e)
        {
            radExport.Checked = true;
        }

        private void radImport_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}

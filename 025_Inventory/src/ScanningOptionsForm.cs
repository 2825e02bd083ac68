/*
 * Lets the user set scan options and writes them into UIManager's static settings: the default
 * unit per scan (Unit or Case), auto-save on scan, prompting on DSD primary supplier, and
 * reclaimable-only items. OK and Esc both go through HandleOK, so leaving the form always applies
 * the current choices before returning with UIManager.ResumeBatchItem. The controls start at their
 * designer defaults, not at the current UIManager values.
 */
using System;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Lib;

namespace Inventory
{
    public class ScanningOptionsForm : Form, IEscKey
    {
        #region Member Variables

        private Label label1;
        private RadioButton rbCase;
        private Button btnOK;
        private RadioButton rbUnit;
        /// <summary>
        /// Hidden but checked by default, and HandleOK still copies its state, so with the shown
        /// code AutoSaveOnScan is set true whenever the form is left.
        /// </summary>
        private CheckBox chkAutoSave;
        private CheckBox promptNonZaltevelCheckbox;
        private CheckBox chkOnlyReclaim;
        private Label label2;

        #endregion Member Variables

        #region Constructor

        public ScanningOptionsForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion Constructor

        #region Overridden Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose( disposing );
        }

		#endregion Overridden Methods

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.rbCase = new RadioButton();
            this.rbUnit = new RadioButton();
            this.label2 = new Label();
            this.btnOK = new Button();
            this.chkAutoSave = new CheckBox();
            this.promptNonZaltevelCheckbox = new CheckBox();
            this.chkOnlyReclaim = new CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(368, 30);
            this.label1.Text = "Each time an item is scanned,";
            // 
            // rbCase
            // 
            this.rbCase.Location = new System.Drawing.Point(78, 94);
            this.rbCase.Name = "rbCase";
            this.rbCase.Size = new System.Drawing.Size(112, 30);
            this.rbCase.TabIndex = 1;
            this.rbCase.Text = "Case";
            // 
            // rbUnit
            // 
            this.rbUnit.Checked = true;
            this.rbUnit.Location = new System.Drawing.Point(78, 58);
            this.rbUnit.Name = "rbUnit";
            this.rbUnit.Size = new System.Drawing.Size(112, 30);
            this.rbUnit.TabIndex = 0;
            this.rbUnit.Text = "Unit";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(360, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 30);
            this.label2.Text = "add 1";
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnOK.Location = new System.Drawing.Point(334, 561);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(140, 40);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkAutoSave
            // 
            this.chkAutoSave.Checked = true;
            this.chkAutoSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoSave.Location = new System.Drawing.Point(16, 156);
            this.chkAutoSave.Name = "chkAutoSave";
            this.chkAutoSave.Size = new System.Drawing.Size(400, 30);
            this.chkAutoSave.TabIndex = 2;
            this.chkAutoSave.Text = "Auto-Save on every scan";
            this.chkAutoSave.Visible = false;
            // 
            // promptNonZaltevelCheckbox
            // 
            this.promptNonZaltevelCheckbox.Location = new System.Drawing.Point(16, 192);
            this.promptNonZaltevelCheckbox.Name = "promptNonZaltevelCheckbox";
            this.promptNonZaltevelCheckbox.Size = new System.Drawing.Size(458, 30);
            this.promptNonZaltevelCheckbox.TabIndex = 3;
            this.promptNonZaltevelCheckbox.Text = "Prompt on DSD primary supplier.";
            // 
            // chkOnlyReclaim
            // 
            this.chkOnlyReclaim.Location = new System.Drawing.Point(16, 228);
            this.chkOnlyReclaim.Name = "chkOnlyReclaim";
            this.chkOnlyReclaim.Size = new System.Drawing.Size(458, 30);
            this.chkOnlyReclaim.TabIndex = 7;
            this.chkOnlyReclaim.Text = "Only allow reclaimable items";
            // 
            // ScanningOptionsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.chkOnlyReclaim);
            this.Controls.Add(this.rbUnit);
            this.Controls.Add(this.rbCase);
            this.Controls.Add(this.chkAutoSave);
            this.Controls.Add(this.promptNonZaltevelCheckbox);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, 52);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanningOptionsForm";
            this.Text = "Scanning Options";
            this.ResumeLayout(false);

        }
		#endregion

        #region Private Methods

        private void HandleOK()
        {
            // If neither radio button is checked, ScanDefaultUnit keeps its previous value.
            if(rbCase.Checked)
            {
                UIManager.ScanDefaultUnit = UIManager.AutoScanUnitEnum.Case;
            }
            else if(rbUnit.Checked)
            {
                UIManager.ScanDefaultUnit = UIManager.AutoScanUnitEnum.Unit;
            }
            UIManager.AutoSaveOnScan = chkAutoSave.Checked;
            UIManager.PromptOnDsdPrimaryVendor = promptNonZaltevelCheckbox.Checked;
            UIManager.OnlyReclaim = chkOnlyReclaim.Checked;

            UIManager.ResumeBatchItem();
        }

        #endregion Private Methods
        #region Event Handlers
        private void btnOK_Click(object sender, EventArgs e)
        {
            HandleOK();
        }

        #endregion Event Handlers
        #region IEscKey Members

        public void HandleEscKey()
        {
            HandleOK();
        }

        #endregion
    }
}

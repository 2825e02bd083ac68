/*
 * Creates a new price batch or edits an existing one through WebRefHelper.PriceBatchService, and
 * keeps the current batch's id and flags in static UIManager properties that other screens share.
 * The parameterless constructor sets up a blank new batch, and the id constructor runs it first
 * and then loads the header with DisplayBatchHeader. That load copies the header into the
 * controls, writes the read-only, corporate and end-date flags into UIManager, and then calls
 * SetEnabled to lock or unlock the controls. SaveBatch validates the input and then either updates
 * the batch or creates it after a duplicate-name check, reloads the header, and may offer to send
 * the batch to the POS. Edit handlers set IsDirty, and HandleBack uses it to decide whether to ask
 * before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Biz.PriceBatch;
using CydeRex.Store.Biz.WebServices.Schema;
using CydeRex.Store.Biz.WebServices.Schema.Tables;

namespace PriceBatch
{
    /// <summary>
    /// Batch header/info screen
    /// </summary>
    public class BatchHeaderForm : Form, IEscKey
    {
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblBatchId;
        private System.Windows.Forms.Button btnItems;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label endDateLabel;
        private System.Windows.Forms.Label label4;
        private OpenNETCF.Windows.Forms.DateTimePicker2 startDate;
        private OpenNETCF.Windows.Forms.DateTimePicker2 endDate;
        private System.Windows.Forms.Button btnUpdatePOS;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button releasedButton;
        private System.Windows.Forms.Button batchTypeButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label readOnlyLabel;
        private System.Windows.Forms.Label corpBatchLabel;
        private System.Windows.Forms.Label activeBatchLabel;
        private System.Windows.Forms.CheckBox chkEndDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// An auto-apply picker that is visible means a time is set; SaveBatch sends the picker's
        /// value only while it is visible.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpAutoOn;
        private System.Windows.Forms.DateTimePicker dtpAutoOff;
        /// <summary>
        /// The Set buttons show the system default time as text, and their click handlers parse
        /// that text back into the picker.
        /// </summary>
        private System.Windows.Forms.Button btnAutoOnSet;
        private System.Windows.Forms.Button btnAutoOffSet;
        private System.Windows.Forms.Button btnAutoOnClear;
        private System.Windows.Forms.Button btnAutoOffClear;
        private System.Windows.Forms.Label lblAutoOnDate;
        private System.Windows.Forms.Label lblAutoOffDate;
        private System.Windows.Forms.Timer focusTimer;

        /// <summary>
        /// Set by the edit handlers, and cleared after a load or a successful save; HandleBack
        /// reads it.
        /// </summary>
        private bool _isDirty = false;

        public BatchHeaderForm()
        {
            // System options and batch types are read before anything uses them, since
            // UIManager.BatchTypes is indexed below and the Set button texts come from the option
            // times.
            InitializeComponent();
            UIManager.ReadSystemOptions();
            UIManager.LoadBatchTypes();

            // Formatted as "hh:mm:ss tt" (for example "07:00:00 AM"), so btnAutoOnSet_Click and
            // btnAutoOffSet_Click can parse the text back with DateTime.Parse.
            btnAutoOnSet.Text = String.Format("{0:hh:mm:ss tt}", UIManager.AutoApplyOnTime);
            btnAutoOffSet.Text = String.Format("{0:hh:mm:ss tt}", UIManager.AutoApplyOffTime);
            lblBatchId.Text = "<new>";
            txtDescription.Text = "";
            statusLabel.Text = "";
            // NewBatchFlag chooses the create path in SaveBatch, changes how validation treats the
            // thru date, and makes the item buttons save first.
            UIManager.NewBatchFlag = true;
            UIManager.CurrentBatchReadOnly = false;
            startDate.Value = DateTime.Today;
            endDate.Value = DateTime.Today;
            dtpAutoOn.Visible = false;
            dtpAutoOff.Visible = false;
            lblAutoOnDate.Text = "";
            lblAutoOffDate.Text = "";
            txtDescription.Focus();

            // A chain store without full batch control gets the default type, locked; the Tag
            // holds the type id that SaveBatchValidations and SaveBatch read.
            if (UIManager.IsChainStore && !UIManager.FullBatchControl)
            {
                batchTypeButton.Text = String.Format("{0}", UIManager.BatchTypes[UIManager.DefaultBatchType]);
                batchTypeButton.Tag = UIManager.DefaultBatchType;
                batchTypeButton.Enabled = false;
            }

            // Assigning picker values above can raise the ValueChanged handlers that set IsDirty,
            // so the flag is cleared last.
            IsDirty = false;
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Runs the new-batch setup first, then stores the id so DisplayBatchHeader and later
        /// service calls use it.
        /// </summary>
        public BatchHeaderForm(Int32 batchId)
            : this()
        {
            UIManager.CurrentBatchId = batchId;

            using (new Cursor2())
            {
                DisplayBatchHeader();
            }
            // DisplayBatchHeader assigns picker values whose handlers mark the form dirty, so the
            // flag is cleared again here.
            IsDirty = false;
        }

        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                _isDirty = value;
            }
        }

        /// <summary>
        /// Fetches the header for UIManager.CurrentBatchId and copies it into the controls and
        /// UIManager flags; when the service returns null it only shows a message and leaves the
        /// controls as they were.
        /// </summary>
        private void DisplayBatchHeader()
        {
            ProductBatchHeader header = WebRefHelper.PriceBatchService.GetBatchHeaderById(UIManager.CurrentBatchId);
            if (header != null)
            {
                lblBatchId.Text = header.BatchId.ToString();

                // Header dates are strings parsed with DateTime.Parse; SaveBatch sends them back
                // in "MM/dd/yyyy" form.
                startDate.Value = DateTime.Parse(header.StartDate);
                // A null EndDate marks an open-ended batch, so the thru-date picker is hidden and
                // its checkbox cleared.
                if (header.EndDate != null)
                {
                    endDate.Value = DateTime.Parse(header.EndDate);
                    endDate.Enabled = true;
                    chkEndDate.Checked = true;
                }
                else
                {
                    endDate.Text = "";
                    endDate.Enabled = false;
                    endDate.Visible = false;
                    chkEndDate.Checked = false;
                }

                // Description is a string, and a string argument ignores the format specifier, so
                // the text shows unchanged.
                txtDescription.Text = String.Format("{0:MM/dd/yyyy hh:mm:ss}", header.Description);

                // DateTime.MinValue means never released. The format matches releasedButton_Click,
                // so SaveBatch can parse the text back.
                if (header.ReleasedTime != DateTime.MinValue)
                    releasedButton.Text = String.Format("{0:MM/dd/yyyy hh:mm:ss tt}", header.ReleasedTime);
                else
                    releasedButton.Text = "Not Released";

                // A type id of zero or less counts as not set; a null Tag then makes
                // SaveBatchValidations refuse to save.
                if (header.ProductBatchTypeId > 0)
                {
                    batchTypeButton.Text = String.Format("{0}->{1}", header.GroupName, header.TypeName);
                    batchTypeButton.Tag = header.ProductBatchTypeId;
                }
                else
                {
                    batchTypeButton.Text = "<Not Set>";
                    batchTypeButton.Tag = null;
                }

                // A MinValue date means no auto-apply time, which is shown by hiding the picker
                // rather than by a value.
                if (header.AutoApplyOnTime.Date != DateTime.MinValue)
                {
                    dtpAutoOn.Value = header.AutoApplyOnTime;
                    dtpAutoOn.Visible = true;
                    lblAutoOnDate.Text = header.AutoApplyOnTime.Date.ToString("ddd MM/dd/yyyy");

                }
                else
                {
                    dtpAutoOn.Visible = false;
                    lblAutoOnDate.Text = "";
                }

                if (header.AutoApplyOffTime.Date != DateTime.MinValue)
                {
                    dtpAutoOff.Value = header.AutoApplyOffTime;
                    dtpAutoOff.Visible = true;
                    lblAutoOffDate.Text = header.AutoApplyOffTime.Date.ToString("ddd MM/dd/yyyy");
                }
                else
                {
                    dtpAutoOff.Visible = false;
                    lblAutoOffDate.Text = "";
                }

                UpdateStatusLabel(header);

                UIManager.CurrentBatchStartDate = header.StartDate;
                UIManager.CurrentBatchEndDate = header.EndDate;
                UIManager.CurrentBatchReadOnly = header.IsReadOnly;
                // A batch owned by a different store number than this one is treated as corporate,
                // and SetEnabled then locks the form.
                UIManager.CurrentBatchIsCorp = (header.StoreId == UIManager.StoreNumber ? false : true);
                if (UIManager.CurrentBatchReadOnly) readOnlyLabel.Visible = true;
                if (UIManager.CurrentBatchIsCorp) corpBatchLabel.Visible = true;
                if (UIManager.CurrentBatchIsActive)
                {
                    // For example, with no end date, 12 applied and 0 unapplied items the label is
                    // hidden; with 3 unapplied it shows.
                    if (header.EndDate == null && header.AppliedCount > 0 && header.UnappliedCount == 0)
                        activeBatchLabel.Visible = false;
                    else
                        activeBatchLabel.Visible = true;
                }

                // The flags must be in UIManager before SetEnabled, which reads them.
                UIManager.CurrentBatchHasEndDate = (header.EndDate != null);
                SetEnabled();

                // Runs after SetEnabled, so a loaded batch's description stays locked even when
                // the rest of the form is editable.
                txtDescription.Enabled = false;
                startDate.Focus();
            }
            else
            {
                string msg = String.Format("Could not read batch (id={0})", UIManager.CurrentBatchId);
                MessageBox.Show(msg, "Batch Not Found");
            }
        }

        /// <summary>
        /// Controls are editable only when the batch is neither read-only nor corporate; a chain
        /// store without full batch control keeps the type button locked, as in the constructor.
        /// </summary>
        private void SetEnabled()
        {
            bool enabled = !UIManager.CurrentBatchReadOnly && !UIManager.CurrentBatchIsCorp;
            txtDescription.Enabled = enabled;
            startDate.Enabled = enabled;
            endDate.Enabled = enabled;
            chkEndDate.Enabled = enabled;
            releasedButton.Enabled = enabled;
            batchTypeButton.Enabled = enabled;
            btnSave.Enabled = enabled;

            if (!UIManager.FullBatchControl && UIManager.IsChainStore) batchTypeButton.Enabled = false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblBatchId = new System.Windows.Forms.Label();
            this.btnItems = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.endDateLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnUpdatePOS = new System.Windows.Forms.Button();
            this.startDate = new OpenNETCF.Windows.Forms.DateTimePicker2();
            this.endDate = new OpenNETCF.Windows.Forms.DateTimePicker2();
            this.statusLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.releasedButton = new System.Windows.Forms.Button();
            this.batchTypeButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.readOnlyLabel = new System.Windows.Forms.Label();
            this.corpBatchLabel = new System.Windows.Forms.Label();
            this.activeBatchLabel = new System.Windows.Forms.Label();
            this.focusTimer = new System.Windows.Forms.Timer();
            this.chkEndDate = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpAutoOn = new System.Windows.Forms.DateTimePicker();
            this.dtpAutoOff = new System.Windows.Forms.DateTimePicker();
            this.btnAutoOnSet = new System.Windows.Forms.Button();
            this.btnAutoOffSet = new System.Windows.Forms.Button();
            this.btnAutoOnClear = new System.Windows.Forms.Button();
            this.btnAutoOffClear = new System.Windows.Forms.Button();
            this.lblAutoOnDate = new System.Windows.Forms.Label();
            this.lblAutoOffDate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(3, 106);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(474, 80);
            this.txtDescription.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 32);
            this.label10.Text = "Batch Id:";
            // 
            // lblBatchId
            // 
            this.lblBatchId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblBatchId.Location = new System.Drawing.Point(130, 16);
            this.lblBatchId.Name = "lblBatchId";
            this.lblBatchId.Size = new System.Drawing.Size(118, 32);
            // 
            // btnItems
            // 
            this.btnItems.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnItems.Location = new System.Drawing.Point(360, 564);
            this.btnItems.Name = "btnItems";
            this.btnItems.Size = new System.Drawing.Size(120, 40);
            this.btnItems.TabIndex = 8;
            this.btnItems.Text = "Scan Items";
            this.btnItems.Click += new System.EventHandler(this.btnItems_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSave.Location = new System.Drawing.Point(240, 564);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 40);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnClose.Location = new System.Drawing.Point(0, 564);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 40);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Back";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 32);
            this.label2.Text = "Description:";
            // 
            // endDateLabel
            // 
            this.endDateLabel.Location = new System.Drawing.Point(272, 197);
            this.endDateLabel.Name = "endDateLabel";
            this.endDateLabel.Size = new System.Drawing.Size(160, 32);
            this.endDateLabel.Text = "Thru Date:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 197);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 32);
            this.label4.Text = "Start Date:";
            // 
            // btnUpdatePOS
            // 
            this.btnUpdatePOS.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnUpdatePOS.Location = new System.Drawing.Point(120, 564);
            this.btnUpdatePOS.Name = "btnUpdatePOS";
            this.btnUpdatePOS.Size = new System.Drawing.Size(120, 40);
            this.btnUpdatePOS.TabIndex = 2;
            this.btnUpdatePOS.Text = "Pos Update";
            this.btnUpdatePOS.Click += new System.EventHandler(this.btnUpdatePOS_Click);
            // 
            // startDate
            // 
            this.startDate.CustomFormat = "MM/dd/yyyy";
            this.startDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startDate.Location = new System.Drawing.Point(3, 229);
            this.startDate.MaxDate = new System.DateTime(9990, 12, 31, 0, 0, 0, 0);
            this.startDate.Name = "startDate";
            this.startDate.Size = new System.Drawing.Size(192, 36);
            this.startDate.TabIndex = 1;
            this.startDate.ValueChanged += new System.EventHandler(this.startDate_ValueChanged);
            // 
            // endDate
            // 
            this.endDate.CustomFormat = "MM/dd/yyyy";
            this.endDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endDate.Location = new System.Drawing.Point(272, 229);
            this.endDate.MaxDate = new System.DateTime(9990, 12, 31, 0, 0, 0, 0);
            this.endDate.Name = "endDate";
            this.endDate.Size = new System.Drawing.Size(205, 36);
            this.endDate.TabIndex = 2;
            this.endDate.ValueChanged += new System.EventHandler(this.endDate_ValueChanged);
            // 
            // statusLabel
            // 
            this.statusLabel.BackColor = System.Drawing.Color.White;
            this.statusLabel.ForeColor = System.Drawing.Color.Black;
            this.statusLabel.Location = new System.Drawing.Point(0, 531);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(480, 30);
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 284);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 32);
            this.label1.Text = "Released:";
            // 
            // releasedButton
            // 
            this.releasedButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.releasedButton.Location = new System.Drawing.Point(156, 282);
            this.releasedButton.Name = "releasedButton";
            this.releasedButton.Size = new System.Drawing.Size(321, 40);
            this.releasedButton.TabIndex = 3;
            this.releasedButton.Tag = "Not Released";
            this.releasedButton.Text = "Not Released";
            this.releasedButton.Click += new System.EventHandler(this.releasedButton_Click);
            // 
            // batchTypeButton
            // 
            this.batchTypeButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.batchTypeButton.Location = new System.Drawing.Point(156, 328);
            this.batchTypeButton.Name = "batchTypeButton";
            this.batchTypeButton.Size = new System.Drawing.Size(321, 40);
            this.batchTypeButton.TabIndex = 4;
            this.batchTypeButton.Text = "<Not Set>";
            this.batchTypeButton.Click += new System.EventHandler(this.batchTypeButton_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 330);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 32);
            this.label5.Text = "Batch Type:";
            // 
            // readOnlyLabel
            // 
            this.readOnlyLabel.BackColor = System.Drawing.Color.Red;
            this.readOnlyLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.readOnlyLabel.ForeColor = System.Drawing.Color.White;
            this.readOnlyLabel.Location = new System.Drawing.Point(277, 6);
            this.readOnlyLabel.Name = "readOnlyLabel";
            this.readOnlyLabel.Size = new System.Drawing.Size(200, 28);
            this.readOnlyLabel.Text = "** READ ONLY **";
            this.readOnlyLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.readOnlyLabel.Visible = false;
            // 
            // corpBatchLabel
            // 
            this.corpBatchLabel.BackColor = System.Drawing.Color.Red;
            this.corpBatchLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.corpBatchLabel.ForeColor = System.Drawing.Color.White;
            this.corpBatchLabel.Location = new System.Drawing.Point(277, 39);
            this.corpBatchLabel.Name = "corpBatchLabel";
            this.corpBatchLabel.Size = new System.Drawing.Size(200, 28);
            this.corpBatchLabel.Text = "** CORP **";
            this.corpBatchLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.corpBatchLabel.Visible = false;
            // 
            // activeBatchLabel
            // 
            this.activeBatchLabel.BackColor = System.Drawing.Color.Red;
            this.activeBatchLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.activeBatchLabel.ForeColor = System.Drawing.Color.White;
            this.activeBatchLabel.Location = new System.Drawing.Point(277, 72);
            this.activeBatchLabel.Name = "activeBatchLabel";
            this.activeBatchLabel.Size = new System.Drawing.Size(200, 28);
            this.activeBatchLabel.Text = "** ACTIVE **";
            this.activeBatchLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.activeBatchLabel.Visible = false;
            // 
            // chkEndDate
            // 
            this.chkEndDate.Checked = true;
            this.chkEndDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEndDate.Location = new System.Drawing.Point(228, 226);
            this.chkEndDate.Name = "chkEndDate";
            this.chkEndDate.Size = new System.Drawing.Size(38, 40);
            this.chkEndDate.TabIndex = 32;
            this.chkEndDate.TabStop = false;
            this.chkEndDate.Click += new System.EventHandler(this.chkEndDate_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 380);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 32);
            this.label3.Text = "Auto On";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 447);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 32);
            this.label6.Text = "Auto Off";
            // 
            // dtpAutoOn
            // 
            this.dtpAutoOn.CustomFormat = "hh:mm:ss tt";
            this.dtpAutoOn.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpAutoOn.Location = new System.Drawing.Point(111, 378);
            this.dtpAutoOn.Name = "dtpAutoOn";
            this.dtpAutoOn.Size = new System.Drawing.Size(169, 36);
            this.dtpAutoOn.TabIndex = 5;
            // 
            // dtpAutoOff
            // 
            this.dtpAutoOff.CustomFormat = "hh:mm:ss tt";
            this.dtpAutoOff.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpAutoOff.Location = new System.Drawing.Point(111, 445);
            this.dtpAutoOff.Name = "dtpAutoOff";
            this.dtpAutoOff.Size = new System.Drawing.Size(169, 36);
            this.dtpAutoOff.TabIndex = 6;
            // 
            // btnAutoOnSet
            // 
            this.btnAutoOnSet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAutoOnSet.Location = new System.Drawing.Point(286, 378);
            this.btnAutoOnSet.Name = "btnAutoOnSet";
            this.btnAutoOnSet.Size = new System.Drawing.Size(146, 36);
            this.btnAutoOnSet.TabIndex = 50;
            this.btnAutoOnSet.TabStop = false;
            this.btnAutoOnSet.Text = "hh:mm:ss tt";
            this.btnAutoOnSet.Click += new System.EventHandler(this.btnAutoOnSet_Click);
            // 
            // btnAutoOffSet
            // 
            this.btnAutoOffSet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAutoOffSet.Location = new System.Drawing.Point(286, 445);
            this.btnAutoOffSet.Name = "btnAutoOffSet";
            this.btnAutoOffSet.Size = new System.Drawing.Size(146, 36);
            this.btnAutoOffSet.TabIndex = 51;
            this.btnAutoOffSet.TabStop = false;
            this.btnAutoOffSet.Text = "hh:mm:ss tt";
            this.btnAutoOffSet.Click += new System.EventHandler(this.btnAutoOffSet_Click);
            // 
            // btnAutoOnClear
            // 
            this.btnAutoOnClear.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAutoOnClear.Location = new System.Drawing.Point(442, 378);
            this.btnAutoOnClear.Name = "btnAutoOnClear";
            this.btnAutoOnClear.Size = new System.Drawing.Size(35, 36);
            this.btnAutoOnClear.TabIndex = 52;
            this.btnAutoOnClear.TabStop = false;
            this.btnAutoOnClear.Text = "X";
            this.btnAutoOnClear.Click += new System.EventHandler(this.btnAutoOnClear_Click);
            // 
            // btnAutoOffClear
            // 
            this.btnAutoOffClear.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAutoOffClear.Location = new System.Drawing.Point(442, 445);
            this.btnAutoOffClear.Name = "btnAutoOffClear";
            this.btnAutoOffClear.Size = new System.Drawing.Size(35, 36);
            this.btnAutoOffClear.TabIndex = 53;
            this.btnAutoOffClear.TabStop = false;
            this.btnAutoOffClear.Text = "X";
            this.btnAutoOffClear.Click += new System.EventHandler(this.btnAutoOffClear_Click);
            // 
            // lblAutoOnDate
            // 
            this.lblAutoOnDate.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblAutoOnDate.Location = new System.Drawing.Point(111, 416);
            this.lblAutoOnDate.Name = "lblAutoOnDate";
            this.lblAutoOnDate.Size = new System.Drawing.Size(169, 21);
            this.lblAutoOnDate.Text = "ddd MM/dd/yyyy";
            // 
            // lblAutoOffDate
            // 
            this.lblAutoOffDate.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblAutoOffDate.Location = new System.Drawing.Point(111, 483);
            this.lblAutoOffDate.Name = "lblAutoOffDate";
            this.lblAutoOffDate.Size = new System.Drawing.Size(169, 21);
            this.lblAutoOffDate.Text = "ddd MM/dd/yyyy";
            // 
            // BatchHeaderForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.lblAutoOffDate);
            this.Controls.Add(this.btnAutoOffClear);
            this.Controls.Add(this.btnAutoOnClear);
            this.Controls.Add(this.btnAutoOffSet);
            this.Controls.Add(this.btnAutoOnSet);
            this.Controls.Add(this.dtpAutoOff);
            this.Controls.Add(this.dtpAutoOn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.endDate);
            this.Controls.Add(this.chkEndDate);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.activeBatchLabel);
            this.Controls.Add(this.corpBatchLabel);
            this.Controls.Add(this.readOnlyLabel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnItems);
            this.Controls.Add(this.batchTypeButton);
            this.Controls.Add(this.releasedButton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.startDate);
            this.Controls.Add(this.btnUpdatePOS);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.endDateLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblBatchId);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblAutoOnDate);
            this.Location = new System.Drawing.Point(0, 52);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchHeaderForm";
            this.Text = "Batch Info";
            this.Load += new System.EventHandler(this.BatchHeaderForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Only a dirty existing batch prompts. OK saves and closes only if the save succeeds, and
        /// Cancel closes without saving. A new batch closes with no prompt.
        /// </summary>
        private void HandleBack()
        {
            if (IsDirty && !UIManager.NewBatchFlag)
            {
                DialogResult dr = MessageBox.Show("Save changes before closing?", "PriceBatch", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.OK)
                    if (!SaveBatch()) return;
            }

            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            HandleBack();
        }

        /// <summary>
        /// Read-only batches are refused here as well as by the disabled button; the result of
        /// SaveBatch is not needed because the form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (UIManager.CurrentBatchReadOnly)
            {
                MessageBox.Show("Save not allowed because batch is read-only", "Price Batch", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                return;
            }

            SaveBatch();
        }

        private void UpdateStatusLabel(ProductBatchHeader header)
        {
            UpdateStatusLabel(header.AppliedCount, header.UnappliedCount);
        }

        private void UpdateStatusLabel(PriceBatchResponse response)
        {
            UpdateStatusLabel(response.AppliedCount, response.UnappliedCount);
        }

        /// <summary>
        /// For example, 1234 unapplied and 5 applied gives "1,234 unapplied items, 5 applied items"
        /// in red, with the separator depending on culture. Update repaints the label at once, even
        /// during a long call.
        /// </summary>
        public void UpdateStatusLabel(int appliedCount, int unappliedCount)
        {
            statusLabel.Text = String.Format("{0:n0} unapplied items, {1:n0} applied items", unappliedCount, appliedCount);
            if (unappliedCount > 0)
                statusLabel.ForeColor = Color.Red;
            else
                statusLabel.ForeColor = Color.Black;
            statusLabel.Update();
        }

        /// <summary>
        /// Returns false only when validation fails or a duplicate name is found. An unsuccessful
        /// update response is shown in a message box, and the method still reloads and returns
        /// true.
        /// </summary>
        private bool SaveBatch()
        {
            // Input Validations
            if (!SaveBatchValidations()) return false;

            // Holds the end date as it was loaded before this save. It stays MinValue for new or
            // open-ended batches, which keeps the ended-today check below from firing.
            DateTime dtCurrentEndDate = DateTime.MinValue;

            if (!UIManager.NewBatchFlag)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ProductBatchHeader batch = new ProductBatchHeader();
                    batch.BatchId = UIManager.CurrentBatchId;
                    batch.StartDate = startDate.Value.ToString("MM/dd/yyyy");
                    // CurrentBatchHasEndDate comes from the last load or from chkEndDate_Click;
                    // when it is false the header's EndDate is left unset.
                    if (UIManager.CurrentBatchHasEndDate)
                    {
                        
                        if (UIManager.CurrentBatchEndDate != null) dtCurrentEndDate = DateTime.Parse(UIManager.CurrentBatchEndDate);
                        
                        batch.EndDate = endDate.Value.ToString("MM/dd/yyyy");
                    }
                    // The designer sets the Tag to "Not Released", so any other text is a
                    // timestamp written by the form and parsed back here.
                    if (releasedButton.Text != (string)releasedButton.Tag)
                        batch.ReleasedTime = DateTime.Parse(releasedButton.Text);
                    if (batchTypeButton.Tag != null)
                        batch.ProductBatchTypeId = (Int32)batchTypeButton.Tag;
                    if (dtpAutoOn.Visible)
                        batch.AutoApplyOnTime = dtpAutoOn.Value;
                    if (dtpAutoOff.Visible)
                        batch.AutoApplyOffTime = dtpAutoOff.Value;

                    // The counts in the response refresh the status label whether or not the
                    // update succeeded.
                    PriceBatchResponse response = WebRefHelper.PriceBatchService.UpdateBatchHeader(batch, "PriceBatch");

                    if (!response.Status.Successful)
                    {
                        MessageBox.Show(response.Status.Message, "Update Failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }

                    UpdateStatusLabel(response);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                // The server lookup by name is checked again with an exact case-insensitive
                // compare. For example, an existing "Spring Sale" blocks a typed "spring sale",
                // and the first match stops the save.
                ProductBatchHeader[] headers = WebRefHelper.PriceBatchService.GetBatchHeadersByName(txtDescription.Text);
                if (headers.Length > 0)
                {
                    string strId;
                    bool boolNameMatch = false;

                    foreach (ProductBatchHeader hdr in headers)
                    {
                        strId = hdr.Description;
                        if (strId.ToLower() == txtDescription.Text.ToLower())
                        {
                            boolNameMatch = true;
                            MessageBox.Show(String.Format("Duplicate batch name.  Batch {0} already has description '{1}'.", hdr.BatchId, hdr.Description), "PriceBatch", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                            break;
                        }
                    }
                    if (boolNameMatch) return false;
                }
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ProductBatchHeader batch = new ProductBatchHeader();
                    batch.StartDate = startDate.Value.ToString("MM/dd/yyyy");
                    // A new batch reads the checkbox directly, since no end-date flag has been
                    // loaded for it yet.
                    if (chkEndDate.Checked)
                        batch.EndDate = endDate.Value.ToString("MM/dd/yyyy");
                    batch.Description = txtDescription.Text;
                    if (releasedButton.Text != (string)releasedButton.Tag)
                        batch.ReleasedTime = DateTime.Parse(releasedButton.Text);
                    if (batchTypeButton.Tag != null)
                        batch.ProductBatchTypeId = (Int32)batchTypeButton.Tag;
                    if (dtpAutoOn.Visible)
                        batch.AutoApplyOnTime = dtpAutoOn.Value;
                    if (dtpAutoOff.Visible)
                        batch.AutoApplyOffTime = dtpAutoOff.Value;


                    // The new id goes into UIManager so the reload below, the item screens and
                    // Send all work on the created batch.
                    UIManager.CurrentBatchId = WebRefHelper.PriceBatchService.CreateBatch(batch, WebRefHelper.CurrentUserId, "PriceBatch");
                    // Retrieve batch data to get default name
                    batch = WebRefHelper.PriceBatchService.GetBatchHeaderById(UIManager.CurrentBatchId);
                    txtDescription.Text = batch.Description;
                    lblBatchId.Text = batch.BatchId.ToString();
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            // Reloading refreshes the controls and the UIManager flags, so CurrentBatchEndDate now
            // holds the value just saved.
            DisplayBatchHeader();

            // Check to see if batch ended today
            if (UIManager.CurrentBatchHasEndDate && dtCurrentEndDate >= System.DateTime.Today)
            {
                // For example, a batch whose end date was today and is saved with yesterday's date
                // now lies in the past, so the user is asked to send it to the POS.
                DateTime tmpEnd = DateTime.Parse(UIManager.CurrentBatchEndDate);
                if (tmpEnd.Date < System.DateTime.Today)
                {
                    DialogResult r = MessageBox.Show("Send batch to POS now?", "Batch Ended", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (r == DialogResult.Yes)
                        Send();
                }
            }
                
            IsDirty = false;
            return true;
        }


        /// <summary>
        /// A new batch is saved first so the item screen has a batch id. The header is reloaded
        /// afterwards because item counts and flags may have changed.
        /// </summary>
        private void btnItems_Click(object sender, EventArgs e)
        {
            if (UIManager.NewBatchFlag)
            {
                // Must save batch first
                if (!SaveBatch()) return;
            }

            Cursor.Current = Cursors.WaitCursor;
            BatchItemForm form = new BatchItemForm();
            Dialogs.ShowDialog(form, true);

            using (new Cursor2())
            {
                DisplayBatchHeader();
            }
        }

        private void btnUpdatePOS_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Send this batch to the front end?", "Update POS?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
                Send();
        }

        /// <summary>
        /// If the service call throws, the finally block resets the cursor and the exception
        /// propagates before response is read.
        /// </summary>
        private void Send()
        {
            ResponseStatus response = null;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                response = WebRefHelper.PriceBatchService.SendBatchToPos(UIManager.CurrentBatchId, WebRefHelper.CurrentUserId, "HH PriceBatch");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            if (response.Successful)
                MessageBox.Show("Batch " + UIManager.CurrentBatchId.ToString() + " was sent.", "Batch Sent", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            else
                MessageBox.Show("Batch " + UIManager.CurrentBatchId.ToString() + " WAS NOT SENT:\r\n\r\n" + response.Message, "Batch Sent", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
        }

        private void BatchHeaderForm_Load(object sender, EventArgs e)
        {
            // Repeats the read-only lock on Save in case the form is shown without a reload.
            if (UIManager.CurrentBatchReadOnly) btnSave.Enabled = false;
            Cursor.Current = Cursors.Default;
        }

        private void itemListButton_Click(object sender, EventArgs e)
        {
            if (UIManager.NewBatchFlag)
            {
                // Must save batch first
                if (!SaveBatch()) return;
            }

            Cursor.Current = Cursors.WaitCursor;
            ItemListForm form = new ItemListForm(this);
            Dialogs.ShowDialog(form, true);
        }

        /// <summary>
        /// Toggles between the Tag text "Not Released" and the current time; SaveBatch treats any
        /// text other than the Tag as a release time.
        /// </summary>
        private void releasedButton_Click(object sender, EventArgs e)
        {
            if (UIManager.CurrentBatchReadOnly)
            {
                MessageBox.Show("Not allowed because batch is read-only", "Price Batch", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                return;
            }

            if (releasedButton.Text == (string)releasedButton.Tag)
            {
                releasedButton.Text = String.Format("{0:MM/dd/yyyy hh:mm:ss tt}", DateTime.Now);
            }
            else
            {
                releasedButton.Text = (string)releasedButton.Tag;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Cancelling, or a chooser that returns id 0, leaves the current type and the dirty flag
        /// unchanged.
        /// </summary>
        private void batchTypeButton_Click(object sender, EventArgs e)
        {
            if (UIManager.CurrentBatchReadOnly)
            {
                MessageBox.Show("Save not allowed because batch is read-only", "Price Batch", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                return;
            }

            ChooseBatchTypeForm form = new ChooseBatchTypeForm();
            DialogResult dr = Dialogs.ShowDialog(form);
            if (dr == DialogResult.Cancel) return;
            if (form.SelectedBatchTypeId == 0) return;
            batchTypeButton.Text = form.SelectedBatchTypeAndName;
            batchTypeButton.Tag = form.SelectedBatchTypeId;
            IsDirty = true;
        }

        #region IEscKey Members

        /// <summary>
        /// Esc follows the same save-prompt path as the Back button.
        /// </summary>
        public void HandleEscKey()
        {
            HandleBack();
        }

        #endregion

        private bool SaveBatchValidations()
        {
            // Every save needs a batch type id in the button's Tag.
            if (batchTypeButton.Tag == null)
            {
                MessageBox.Show("Batch type required", "PriceBatch", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                return false;
            }
            
            // IF batch has end date, end date is always compared
            // IF batch only has start date, END DATE only gets compared for NEW BATCH IF END DATE is set
            bool endSignificant = false;

            // An existing batch compares dates only if it has an end date. For a new batch,
            // the comparison applies only when the end-date box is checked.
            if (UIManager.CurrentBatchHasEndDate || (UIManager.NewBatchFlag && chkEndDate.Checked)) endSignificant = true;
            // The full picker values are compared, so a start date one day after the thru date is
            // rejected, while equal dates pass.
            if (endSignificant && startDate.Value > endDate.Value)
            {
                MessageBox.Show("Thru Date must be on or after the start date.", "PriceBatch", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The flag set here is what SaveBatch uses to decide whether to send an end date for an
        /// existing batch. The auto-off Set and Clear buttons follow the checkbox because auto-off
        /// is shown relative to the thru date.
        /// </summary>
        private void chkEndDate_Click(object sender, EventArgs e)
        {
            bool bEndDate = chkEndDate.Checked;
            UIManager.CurrentBatchHasEndDate = bEndDate;
            endDate.Enabled = bEndDate;
            endDate.Visible = bEndDate;
            btnAutoOffClear.Visible = bEndDate;
            btnAutoOffSet.Visible = bEndDate;
            if (!bEndDate) lblAutoOffDate.Text = "";
        }

        private void btnAutoOnClear_Click(object sender, EventArgs e)
        {
            // Hiding the picker is what makes SaveBatch leave the auto-on time out.
            dtpAutoOn.Visible = false;
            lblAutoOnDate.Text = "";
        }

        private void btnAutoOffClear_Click(object sender, EventArgs e)
        {
            dtpAutoOff.Visible = false;
            lblAutoOffDate.Text = "";
        }

        private void btnAutoOnSet_Click(object sender, EventArgs e)
        {
            // Parsing a time-only text gives today's date at that time; the label below shows the
            // batch start date instead.
            dtpAutoOn.Value = DateTime.Parse(btnAutoOnSet.Text);
            dtpAutoOn.Visible = true;
            lblAutoOnDate.Text = startDate.Value.Date.ToString("ddd MM/dd/yyyy");
            IsDirty = true;
        }

        private void btnAutoOffSet_Click(object sender, EventArgs e)
        {
            dtpAutoOff.Value = DateTime.Parse(btnAutoOffSet.Text);
            dtpAutoOff.Visible = true;
            // Auto-off is shown on the day after the thru date; for example, a Friday thru date
            // shows Saturday.
            lblAutoOffDate.Text = endDate.Value.Date.AddDays(1).ToString("ddd MM/dd/yyyy");
            IsDirty = true;
        }

        private void endDate_ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            // Keeps the auto-off date label one day past the new thru date while an auto-off time
            // is set.
            if (dtpAutoOff.Visible) lblAutoOffDate.Text = endDate.Value.Date.AddDays(1).ToString("ddd MM/dd/yyyy");
        }

        private void startDate_ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            // Keeps the auto-on date label on the new start date while an auto-on time is set.
            if (dtpAutoOn.Visible) lblAutoOnDate.Text = startDate.Value.Date.ToString("ddd MM/dd/yyyy");
        }
    }
}

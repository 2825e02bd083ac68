/*
 * A modal dialog gathers an RCP start date, an optional end date and two option flags for a batch,
 * and two plain classes carry RCP items and export arguments. The constructors store the batch
 * dates and seed the editors, then Load copies them into the editors and the read-only labels.
 * Each date editor is kept in step with its calendar navigator by paired event handlers, and
 * choosing an end date clears and disables the revert option. OK validates the dates and closes
 * with DialogResult.OK, after which callers read RcpStartDate, RcpEndDate,
 * RevertToZaltevelSuggested and PrintLabels.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

namespace CydeRex.Custom.TellaNex.PluginActions
{
  public class RcpDatesForm : Form
  {
    private SimpleButton okButton;
    private SimpleButton cancelButton;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private LabelControl batchStartDateLabel;
    private LabelControl batchEndDateLabel;
    private DateEdit startDateDateEdit;
    private DateNavigator startDateNavigator;
    private DateNavigator endDateNavigator;
    private DateEdit endDateDateEdit;
    private CheckEdit revertCheckEdit;
    private LabelControl labelControl5;
    private CheckEdit printLabelsCheckEdit;

    /// <summary>
    /// Only the constructors set these, and Load shows them as read-only labels above the editors.
    /// </summary>
    public DateTime? BatchStartDate{ get; private set; }
    public DateTime? BatchEndDate{ get; private set; }

    public DateTime RcpStartDate
    {
      // This returns the editor's DateTime, which cannot express an empty editor, so
      // okButton_Click tests EditValue for null instead.
      get { return startDateDateEdit.DateTime; }
      set { startDateDateEdit.DateTime = value; }
    }

    public DateTime RcpEndDate
    {
      get { return endDateDateEdit.DateTime; }
      set { endDateDateEdit.DateTime = value; }
    }

    public bool RevertToZaltevelSuggested
    {
      get { return revertCheckEdit.Checked; }
      set { revertCheckEdit.Checked = value; }
    }

    public bool PrintLabels
    {
      get { return printLabelsCheckEdit.Checked; }
      set { printLabelsCheckEdit.Checked = value; }
    }

    public RcpDatesForm() { InitializeComponent(); }

    public RcpDatesForm(DateTime? batchStartDate): this()
    {
      // batchStartDate must have a value, or .Value throws InvalidOperationException. BatchEndDate
      // stays null, so Load treats the batch as having no end date.
      BatchStartDate = new DateTime?(batchStartDate.Value);
      RcpStartDate   = BatchStartDate.Value;
    }

    public RcpDatesForm(DateTime? batchStartDate, DateTime? batchEndDate): this()
    {
      BatchStartDate = batchStartDate;
      BatchEndDate   = batchEndDate;
      // The start date must have a value here too. The end editor is seeded only when an end date
      // is given.
      RcpStartDate   = BatchStartDate.Value;

      if(batchEndDate.HasValue) RcpEndDate = BatchEndDate.Value;
    }

    private void InitializeComponent()
    {
      okButton             = new DevExpress.XtraEditors.SimpleButton();
      cancelButton         = new DevExpress.XtraEditors.SimpleButton();
      labelControl1        = new DevExpress.XtraEditors.LabelControl();
      labelControl2        = new DevExpress.XtraEditors.LabelControl();
      labelControl3        = new DevExpress.XtraEditors.LabelControl();
      labelControl4        = new DevExpress.XtraEditors.LabelControl();
      startDateDateEdit    = new DevExpress.XtraEditors.DateEdit();
      endDateDateEdit      = new DevExpress.XtraEditors.DateEdit();
      batchStartDateLabel  = new DevExpress.XtraEditors.LabelControl();
      batchEndDateLabel    = new DevExpress.XtraEditors.LabelControl();
      startDateNavigator   = new DevExpress.XtraScheduler.DateNavigator();
      endDateNavigator     = new DevExpress.XtraScheduler.DateNavigator();
      revertCheckEdit      = new DevExpress.XtraEditors.CheckEdit();
      labelControl5        = new DevExpress.XtraEditors.LabelControl();
      printLabelsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.startDateNavigator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.startDateNavigator.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.endDateNavigator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.endDateNavigator.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.revertCheckEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.printLabelsCheckEdit.Properties)).BeginInit();
      SuspendLayout();
      // 
      // okButton
      // 
      this.okButton.Location = new System.Drawing.Point(380, 280);
      this.okButton.Name     = "okButton";
      this.okButton.Size     = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 13;
      this.okButton.Text     = "OK";
      this.okButton.Click    += new EventHandler(okButton_Click);
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = DialogResult.Cancel;
      this.cancelButton.Location     = new System.Drawing.Point(484, 280);
      this.cancelButton.Name         = "cancelButton";
      this.cancelButton.Size         = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex     = 14;
      this.cancelButton.Text         = "Cancel";
      this.cancelButton.Click        += new EventHandler(cancelButton_Click);
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(12, 34);
      this.labelControl1.Name     = "labelControl1";
      this.labelControl1.Size     = new System.Drawing.Size(77, 13);
      this.labelControl1.TabIndex = 2;
      this.labelControl1.Text     = "RCP Start Date:";
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(296, 34);
      this.labelControl2.Name     = "labelControl2";
      this.labelControl2.Size     = new System.Drawing.Size(71, 13);
      this.labelControl2.TabIndex = 7;
      this.labelControl2.Text     = "RCP End Date:";
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(296, 12);
      this.labelControl3.Name     = "labelControl3";
      this.labelControl3.Size     = new System.Drawing.Size(78, 13);
      this.labelControl3.TabIndex = 5;
      this.labelControl3.Text     = "Batch End Date:";
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(12, 12);
      this.labelControl4.Name     = "labelControl4";
      this.labelControl4.Size     = new System.Drawing.Size(84, 13);
      this.labelControl4.TabIndex = 0;
      this.labelControl4.Text     = "Batch Start Date:";
      // 
      // startDateDateEdit
      // 
      this.startDateDateEdit.EditValue = null;
      this.startDateDateEdit.Location = new System.Drawing.Point(102, 31);
      this.startDateDateEdit.Name     = "startDateDateEdit";
      this.startDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.startDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
      this.startDateDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
      this.startDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.startDateDateEdit.Size            = new System.Drawing.Size(179, 20);
      this.startDateDateEdit.TabIndex        = 3;
      this.startDateDateEdit.EditValueChanged += new EventHandler(startDateDateEdit_EditValueChanged);
      // 
      // endDateDateEdit
      // 
      this.endDateDateEdit.EditValue = null;
      this.endDateDateEdit.Location = new System.Drawing.Point(380, 31);
      this.endDateDateEdit.Name     = "endDateDateEdit";
      this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.endDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
      this.endDateDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
      this.endDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.endDateDateEdit.Size            = new System.Drawing.Size(179, 20);
      this.endDateDateEdit.TabIndex        = 8; 
      this.endDateDateEdit.EditValueChanged += new EventHandler(endDateDateEdit_EditValueChanged);
      // 
      // batchStartDateLabel
      // 
      this.batchStartDateLabel.Location = new System.Drawing.Point(102, 12);
      this.batchStartDateLabel.Name     = "batchStartDateLabel";
      this.batchStartDateLabel.Size     = new System.Drawing.Size(86, 13);
      this.batchStartDateLabel.TabIndex = 1;
      this.batchStartDateLabel.Text     = "(batch start date)";
      // 
      // batchEndDateLabel
      // 
      this.batchEndDateLabel.Location = new System.Drawing.Point(380, 12);
      this.batchEndDateLabel.Name     = "batchEndDateLabel";
      this.batchEndDateLabel.Size     = new System.Drawing.Size(106, 13);
      this.batchEndDateLabel.TabIndex = 6;
      this.batchEndDateLabel.Text     = "(batch end date label)";
      // 
      // startDateNavigator
      // 
      this.startDateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.startDateNavigator.CellPadding                                 = new System.Windows.Forms.Padding(2);
      this.startDateNavigator.DateTime                                    = new System.DateTime(2009, 5, 5, 0, 0, 0, 0);
      this.startDateNavigator.EditValue                                   = new System.DateTime(2009, 5, 5, 0, 0, 0, 0);
      this.startDateNavigator.FirstDayOfWeek                              = System.DayOfWeek.Sunday;
      this.startDateNavigator.Location                                    = new System.Drawing.Point(102, 57);
      this.startDateNavigator.Name                                        = "startDateNavigator";
      this.startDateNavigator.Size                                        = new System.Drawing.Size(179, 177);
      this.startDateNavigator.TabIndex                                    = 4;
      this.startDateNavigator.TabStop                                     = false;
      this.startDateNavigator.EditDateModified                            += new EventHandler(startDateNavigator_EditDateModified);
      // 
      // endDateNavigator
      // 
      this.endDateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.endDateNavigator.CellPadding                                 = new System.Windows.Forms.Padding(2);
      this.endDateNavigator.DateTime                                    = new System.DateTime(2009, 5, 5, 0, 0, 0, 0);
      this.endDateNavigator.EditValue                                   = new System.DateTime(2009, 5, 5, 0, 0, 0, 0);
      this.endDateNavigator.FirstDayOfWeek                              = System.DayOfWeek.Sunday;
      this.endDateNavigator.Location                                    = new System.Drawing.Point(380, 57);
      this.endDateNavigator.Name                                        = "endDateNavigator";
      this.endDateNavigator.Size                                        = new System.Drawing.Size(179, 177);
      this.endDateNavigator.TabIndex                                    = 9;
      this.endDateNavigator.TabStop                                     = false;
      this.endDateNavigator.EditDateModified                            += new EventHandler(endDateNavigator_EditDateModified);
      // 
      // revertCheckEdit
      // 
      this.revertCheckEdit.Location = new System.Drawing.Point(12, 259);
      this.revertCheckEdit.Name     = "revertCheckEdit";
      this.revertCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
      this.revertCheckEdit.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.revertCheckEdit.Properties.Caption                         = "Revert To Harborview Suggested Price";
      this.revertCheckEdit.Size                                       = new System.Drawing.Size(209, 18);
      this.revertCheckEdit.TabIndex                                   = 11;
      // 
      // labelControl5
      // 
      this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl5.LineVisible = true;
      this.labelControl5.Location    = new System.Drawing.Point(12, 240);
      this.labelControl5.Name        = "labelControl5";
      this.labelControl5.Size        = new System.Drawing.Size(269, 13);
      this.labelControl5.TabIndex    = 10;
      this.labelControl5.Text        = "Options";
      // 
      // printLabelsCheckEdit
      // 
      this.printLabelsCheckEdit.Location = new System.Drawing.Point(12, 284);
      this.printLabelsCheckEdit.Name     = "printLabelsCheckEdit";
      this.printLabelsCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
      this.printLabelsCheckEdit.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.printLabelsCheckEdit.Properties.Caption                         = "Print Labels";
      this.printLabelsCheckEdit.Size                                       = new System.Drawing.Size(209, 18);
      this.printLabelsCheckEdit.TabIndex                                   = 12;
      // 
      // RcpDatesForm
      // 
      AcceptButton         = this.okButton;
      AutoScaleBaseSize    = new System.Drawing.Size(5, 13);
      CancelButton         = this.cancelButton;
      ClientSize           = new System.Drawing.Size(574, 316);
      this.Controls.Add(this.printLabelsCheckEdit);
      this.Controls.Add(this.labelControl5);
      this.Controls.Add(this.revertCheckEdit);
      this.Controls.Add(this.endDateNavigator);
      this.Controls.Add(this.startDateNavigator);
      this.Controls.Add(this.batchEndDateLabel);
      this.Controls.Add(this.batchStartDateLabel);
      this.Controls.Add(this.endDateDateEdit);
      this.Controls.Add(this.startDateDateEdit);
      this.Controls.Add(this.labelControl3);
      this.Controls.Add(this.labelControl4);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.okButton);
      FormBorderStyle     = FormBorderStyle.FixedDialog;
      MaximizeBox         = false;
      MinimizeBox         = false;
      Name                = "RcpDatesForm";
      ShowIcon            = false;
      ShowInTaskbar       = false;
      StartPosition       = FormStartPosition.CenterParent;
      Text                = "RCP Dates";
      Load                += new EventHandler(RcpDatesForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.startDateNavigator.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.startDateNavigator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.endDateNavigator.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.endDateNavigator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.revertCheckEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.printLabelsCheckEdit.Properties)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    private void RcpDatesForm_Load(object sender, EventArgs e)
    {
      startDateDateEdit.EditValue    = RcpStartDate;
      // This uses the same MM/dd/yyyy pattern as the editors' display format.
      batchStartDateLabel.Text       = String.Format("{0:MM/dd/yyyy}", BatchStartDate.Value.Date);
      
      if(BatchEndDate.HasValue)
      {
        endDateDateEdit.EditValue      = RcpEndDate;
        batchEndDateLabel.Text         = String.Format("{0:MM/dd/yyyy}", BatchEndDate.Value.Date);
        // The revert option is hidden whenever the batch already has an end date.
        revertCheckEdit.Visible = false;
      }
      else
      {
        endDateDateEdit.EditValue = null;
        batchEndDateLabel.Text    = "";
      }
    }

    /// <summary>
    /// The checks run in order and stop at the first failure. Only the date parts are compared, so
    /// a start of today at any time passes. For example, a start of today with an end of yesterday
    /// reaches the third message, and the dialog stays open.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {
      if(startDateDateEdit.EditValue == null)
      {
        MessageBox.Show(ParentForm, "Start Date is required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else if(startDateDateEdit.DateTime.Date < DateTime.Today)
      {
        MessageBox.Show(ParentForm, "Start Date cannot be in the past.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else if(endDateDateEdit.EditValue != null && endDateDateEdit.DateTime.Date < startDateDateEdit.DateTime.Date)
      {
        MessageBox.Show(ParentForm, "End Date cannot be prior to Start Date.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else
      {
        DialogResult = DialogResult.OK;
        Close();
      }
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }
    
    /// <summary>
    /// These handlers form a two-way sync. Each assignment can raise the partner control's event,
    /// which writes the same date back.
    /// </summary>
    private void startDateNavigator_EditDateModified(object sender, EventArgs e) { startDateDateEdit.EditValue = startDateNavigator.DateTime; }
    private void startDateDateEdit_EditValueChanged(object sender, EventArgs e) { startDateNavigator.DateTime = startDateDateEdit.DateTime; }

    private void endDateDateEdit_EditValueChanged(object sender, EventArgs e)
    {
      endDateNavigator.DateTime = endDateDateEdit.DateTime;

      // An end date and the revert option exclude each other. Picking an end date unchecks and
      // disables revert, and clearing it enables revert again.
      if(endDateDateEdit.EditValue != null)
      {
        this.revertCheckEdit.Checked = false;
        this.revertCheckEdit.Enabled = false;
      }
      else this.revertCheckEdit.Enabled = true;

    }

    private void endDateNavigator_EditDateModified(object sender, EventArgs e) { endDateDateEdit.EditValue = endDateNavigator.DateTime; }
  }

  /// <summary>
  /// This holds one item's Upc, PriceMult, PriceAmt and LabelCount, with no validation.
  /// </summary>
  public class RcpItem
  {
    public string Upc       { get; set; }
    public int    PriceMult { get; set; }
    public decimal PriceAmt { get; set; }
    public int    LabelCount { get; set; }
  }

  public class RcpExportArgs
  {
    public string Caller      { get; set; }
    /// <summary>
    /// BatchId can be assigned only within this assembly, while every other property has a public
    /// setter.
    /// </summary>
    public int    BatchId     { get; internal set; }
    public string RcpDescr    { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate   { get; set; }
    public bool Revert        { get; set; }
    public bool PrintLabels   { get; set; }
    public short  StoreId     { get; set; }

    /// <summary>
    /// Items starts as an empty list, so callers can add to it at once. The public setter can still
    /// replace it, including with null.
    /// </summary>
    public System.Collections.Generic.List<RcpItem> Items { get; set; } = new System.Collections.Generic.List<RcpItem>();
  }

}

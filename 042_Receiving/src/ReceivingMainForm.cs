/*
 * Shows the receiving documents returned by the invoice web service and lets the user open, delete
 * or create them. A document can be created with New, choosing from all receivable suppliers, or
 * by scanning an item barcode, which narrows the supplier choice to suppliers of that item. On
 * load the form validates configuration, verifies the logon user, shows the server and fills the
 * list. Departments, charge types and deal types are fetched once on first use, cached in fields,
 * and passed to each ReceiveHeaderForm. Every path that opens a document refreshes the list after
 * the document dialog returns. The scanner is connected while the form is active, and
 * SetWait/SetReady report progress in the message label.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

// external devices
using OpenNETCF.Drawing;
using OpenNETCF.Windows.Forms;

// smg
using CydeRex.Biz;
using CydeRex.Biz.List;
using CydeRex.Biz.Invoice;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

// misc

namespace Receiving
{
  /// <summary>
  /// HandleEscKey, from IEscKey, quits the application, and OnDecode, from IDecoding, turns scanned
  /// item data into a new document.
  /// </summary>
  public class ReceivingMainForm : System.Windows.Forms.Form, IEscKey, IDecoding
  {
    private System.Windows.Forms.ListView docsListview;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private OpenNETCF.Windows.Forms.Button2 refreshButton;
    private System.Windows.Forms.Panel helpPanel;
    private System.Windows.Forms.Label helpLabel;
    private OpenNETCF.Windows.Forms.Button2 quitButton;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private OpenNETCF.Windows.Forms.Button2 deleteButton;
    private System.Windows.Forms.Label serverLabel;
    private OpenNETCF.Windows.Forms.Button2 newButton;
    private OpenNETCF.Windows.Forms.Button2 openButton;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.Label messageLabel;
    /// <summary>
    /// Stays null until DepartmentList is first read; after that it holds the service result for
    /// the life of the form.
    /// </summary>
    private Department[] _depts;
    private CheckBox2 showOpenCheckbox;
    private CheckBox2 showClosedCheckbox;
    private System.Windows.Forms.Panel loadingPanel;
    private System.Windows.Forms.Label loadingLabel;
    private System.Windows.Forms.PictureBox pictureBox1;
    /// <summary>
    /// Filled only by newButton_Click, and only while it is null, so later New clicks reuse the
    /// first successful supplier list.
    /// </summary>
    private MinimalSupplier[] _cachedSupplierList;
    /// <summary>
    /// Starts true because InitializeComponent already subscribes ReceivingMainForm_KeyDown;
    /// HookKeyDown relies on this so the handler is not added twice.
    /// </summary>
    private bool _keyDownHooked = true;
    /// <summary>
    /// The first read calls the list service synchronously and shows a status message. If the
    /// service returns null, the cache stays empty and the next read calls the service again.
    /// </summary>
    private Department[] DepartmentList
    {
      get
      {
        if (_depts == null)
        {
          SetWait("Loading departments...");
          _depts = WebRefHelper.ListService.GetListOfDepartments();
          SetReady();
        }

        return _depts;
      }
    }

    private ReceivingChargeType[] _chargeTypes = null;
    /// <summary>
    /// Uses the same lazy pattern as DepartmentList, but takes the array out of the response
    /// wrapper without checking its Status.
    /// </summary>
    private ReceivingChargeType[] ChargeTypes
    {
      get
      {
        if (_chargeTypes == null)
        {
          SetWait("Loading charge types...");
          GetReceivingChargeTypeListResponse resp = WebRefHelper.ListService.GetListOfReceivingChargeTypes();
          _chargeTypes = resp.ReceivingChargeTypes;
          SetReady();
        }

        return _chargeTypes;
      }
    }

    private ReceivingDealType[] _dealTypes = null;
    private ReceivingDealType[] DealTypes
    {
      get
      {
        if (_dealTypes == null)
        {
          SetWait("Loading deal types...");
          GetReceivingDealTypeListResponse resp = WebRefHelper.ListService.GetListOfReceivingDealTypes();
          _dealTypes = resp.ReceivingDealTypes;
          SetReady();
        }

        return _dealTypes;
      }
    }

    public ReceivingMainForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The steps run in order on the UI thread. If logon verification fails, the process is
    /// terminated and returns before the paint handler, server label and list are set up.
    /// </summary>
    private void ReceivingMainForm_Load(object sender, EventArgs e)
    {
      this.Show();
      this.Update();
      Utils.ValidateConfiguration();
      WebRefHelper.ReadSystemOptionsFromRegistry();

      this.loadingLabel.Text = "Logging in...";
      this.loadingLabel.Update();
      if (!WebRefHelper.VerifyCurrentLogonUser())
      {
        NativeMethods.TerminateProcess(66u, 0, "login failed (Receiving/MainForm)");
        return;
      }

      helpPanel.Paint += new PaintEventHandler(helpPanel_Paint);

      ShowServer();
      RefreshList();
      this.loadingPanel.Hide();
    }

    /// <summary>
    /// Overwrites the designer placeholder text with the Server value from the shared config file.
    /// </summary>
    private void ShowServer()
    {
      SimpleConfig cfg = new SimpleConfig(Utils.SharedConfigFile);
      this.serverLabel.Text = cfg.GetString("Server");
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivingMainForm));
      this.docsListview = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.refreshButton = new OpenNETCF.Windows.Forms.Button2();
      this.helpLabel = new System.Windows.Forms.Label();
      this.helpPanel = new System.Windows.Forms.Panel();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.newButton = new OpenNETCF.Windows.Forms.Button2();
      this.quitButton = new OpenNETCF.Windows.Forms.Button2();
      this.deleteButton = new OpenNETCF.Windows.Forms.Button2();
      this.serverLabel = new System.Windows.Forms.Label();
      this.openButton = new OpenNETCF.Windows.Forms.Button2();
      this.messageLabel = new System.Windows.Forms.Label();
      this.showOpenCheckbox = new OpenNETCF.Windows.Forms.CheckBox2();
      this.showClosedCheckbox = new OpenNETCF.Windows.Forms.CheckBox2();
      this.loadingPanel = new System.Windows.Forms.Panel();
      this.loadingLabel = new System.Windows.Forms.Label();
      this.helpPanel.SuspendLayout();
      this.loadingPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // docsListview
      // 
      this.docsListview.Columns.Add(this.columnHeader1);
      this.docsListview.Columns.Add(this.columnHeader4);
      this.docsListview.Columns.Add(this.columnHeader2);
      this.docsListview.Columns.Add(this.columnHeader3);
      this.docsListview.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.docsListview.FullRowSelect = true;
      this.docsListview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.docsListview.Location = new System.Drawing.Point(0, 39);
      this.docsListview.Name = "docsListview";
      this.docsListview.Size = new System.Drawing.Size(480, 381);
      this.docsListview.TabIndex = 8;
      this.docsListview.View = System.Windows.Forms.View.Details;
      this.docsListview.KeyDown += new System.Windows.Forms.KeyEventHandler(docsListview_KeyDown);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Id";
      this.columnHeader1.Width = 90;
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = "T";
      this.columnHeader4.Width = 95;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Supplier";
      this.columnHeader2.Width = 150;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Inv#";
      this.columnHeader3.Width = 135;
      // 
      // refreshButton
      // 
      this.refreshButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.refreshButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.refreshButton.Image = ((System.Drawing.Image)(resources.GetObject("refreshButton.Image")));
      this.refreshButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
      this.refreshButton.ImageIndex = -1;
      this.refreshButton.ImageList = null;
      this.refreshButton.Location = new System.Drawing.Point(321, 426);
      this.refreshButton.Name = "refreshButton";
      this.refreshButton.Size = new System.Drawing.Size(159, 68);
      this.refreshButton.TabIndex = 7;
      this.refreshButton.Text = "Refresh";
      this.refreshButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
      this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
      // 
      // helpLabel
      // 
      this.helpLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.helpLabel.Location = new System.Drawing.Point(56, 5);
      this.helpLabel.Name = "helpLabel";
      this.helpLabel.Size = new System.Drawing.Size(412, 30);
      this.helpLabel.Text = "Scan item to start new doc, or refresh";
      // 
      // helpPanel
      // 
      this.helpPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
      this.helpPanel.Controls.Add(this.pictureBox1);
      this.helpPanel.Controls.Add(this.helpLabel);
      this.helpPanel.Location = new System.Drawing.Point(0, 0);
      this.helpPanel.Name = "helpPanel";
      this.helpPanel.Size = new System.Drawing.Size(480, 40);
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(7, 5);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(43, 30);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      // 
      // newButton
      // 
      this.newButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.newButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.newButton.Image = ((System.Drawing.Image)(resources.GetObject("newButton.Image")));
      this.newButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
      this.newButton.ImageIndex = -1;
      this.newButton.ImageList = null;
      this.newButton.Location = new System.Drawing.Point(0, 495);
      this.newButton.Name = "newButton";
      this.newButton.Size = new System.Drawing.Size(159, 68);
      this.newButton.TabIndex = 5;
      this.newButton.Text = "New";
      this.newButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
      this.newButton.Click += new System.EventHandler(this.newButton_Click);
      // 
      // quitButton
      // 
      this.quitButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.quitButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.quitButton.Image = ((System.Drawing.Image)(resources.GetObject("quitButton.Image")));
      this.quitButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
      this.quitButton.ImageIndex = -1;
      this.quitButton.ImageList = null;
      this.quitButton.Location = new System.Drawing.Point(321, 495);
      this.quitButton.Name = "quitButton";
      this.quitButton.Size = new System.Drawing.Size(159, 68);
      this.quitButton.TabIndex = 4;
      this.quitButton.Text = "Quit";
      this.quitButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
      this.quitButton.Click += new System.EventHandler(this.quitButton_Click);
      // 
      // deleteButton
      // 
      this.deleteButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.deleteButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteButton.Image")));
      this.deleteButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
      this.deleteButton.ImageIndex = -1;
      this.deleteButton.ImageList = null;
      this.deleteButton.Location = new System.Drawing.Point(160, 495);
      this.deleteButton.Name = "deleteButton";
      this.deleteButton.Size = new System.Drawing.Size(159, 68);
      this.deleteButton.TabIndex = 3;
      this.deleteButton.Text = "Delete";
      this.deleteButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
      this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
      // 
      // serverLabel
      // 
      this.serverLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.serverLabel.Location = new System.Drawing.Point(348, 570);
      this.serverLabel.Name = "serverLabel";
      this.serverLabel.Size = new System.Drawing.Size(132, 30);
      this.serverLabel.Text = "Server: server01.example";
      this.serverLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // openButton
      // 
      this.openButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.openButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.openButton.Image = ((System.Drawing.Image)(resources.GetObject("openButton.Image")));
      this.openButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
      this.openButton.ImageIndex = -1;
      this.openButton.ImageList = null;
      this.openButton.Location = new System.Drawing.Point(0, 426);
      this.openButton.Name = "openButton";
      this.openButton.Size = new System.Drawing.Size(159, 68);
      this.openButton.TabIndex = 0;
      this.openButton.Text = "Open";
      this.openButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
      this.openButton.Click += new System.EventHandler(this.openButton_Click);
      // 
      // messageLabel
      // 
      this.messageLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.messageLabel.Location = new System.Drawing.Point(0, 570);
      this.messageLabel.Name = "messageLabel";
      this.messageLabel.Size = new System.Drawing.Size(348, 30);
      // 
      // showOpenCheckbox
      // 
      this.showOpenCheckbox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      this.showOpenCheckbox.CheckBoxColor = System.Drawing.SystemColors.ControlText;
      this.showOpenCheckbox.Checked = true;
      this.showOpenCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.showOpenCheckbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.showOpenCheckbox.Location = new System.Drawing.Point(168, 429);
      this.showOpenCheckbox.Name = "showOpenCheckbox";
      this.showOpenCheckbox.Size = new System.Drawing.Size(138, 30);
      this.showOpenCheckbox.TabIndex = 9;
      this.showOpenCheckbox.Text = "Open";
      // 
      // showClosedCheckbox
      // 
      this.showClosedCheckbox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      this.showClosedCheckbox.CheckBoxColor = System.Drawing.SystemColors.ControlText;
      this.showClosedCheckbox.CheckState = System.Windows.Forms.CheckState.Unchecked;
      this.showClosedCheckbox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.showClosedCheckbox.Location = new System.Drawing.Point(168, 465);
      this.showClosedCheckbox.Name = "showClosedCheckbox";
      this.showClosedCheckbox.Size = new System.Drawing.Size(138, 30);
      this.showClosedCheckbox.TabIndex = 10;
      this.showClosedCheckbox.Text = "Closed";
      // 
      // loadingPanel
      // 
      this.loadingPanel.BackColor = System.Drawing.Color.White;
      this.loadingPanel.Controls.Add(this.loadingLabel);
      this.loadingPanel.Enabled = false;
      this.loadingPanel.Location = new System.Drawing.Point(1000, 0);
      this.loadingPanel.Name = "loadingPanel";
      this.loadingPanel.Size = new System.Drawing.Size(480, 604);
      // 
      // loadingLabel
      // 
      this.loadingLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
      this.loadingLabel.Location = new System.Drawing.Point(0, 194);
      this.loadingLabel.Name = "loadingLabel";
      this.loadingLabel.Size = new System.Drawing.Size(480, 102);
      this.loadingLabel.Text = "Loading...";
      this.loadingLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // ReceivingMainForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(480, 604);
      this.ControlBox = false;
      this.Controls.Add(this.loadingPanel);
      this.Controls.Add(this.showClosedCheckbox);
      this.Controls.Add(this.showOpenCheckbox);
      this.Controls.Add(this.messageLabel);
      this.Controls.Add(this.openButton);
      this.Controls.Add(this.serverLabel);
      this.Controls.Add(this.deleteButton);
      this.Controls.Add(this.quitButton);
      this.Controls.Add(this.newButton);
      this.Controls.Add(this.helpPanel);
      this.Controls.Add(this.refreshButton);
      this.Controls.Add(this.docsListview);
      this.Location = new System.Drawing.Point(0, 52);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ReceivingMainForm";
      this.Text = "Receiving";
      this.Deactivate += new System.EventHandler(this.ReceivingMainForm_Deactivate);
      this.Load += new System.EventHandler(this.ReceivingMainForm_Load);
      this.Activated += new System.EventHandler(this.ReceivingMainForm_Activated);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ReceivingMainForm_KeyUp);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceivingMainForm_KeyDown);
      this.helpPanel.ResumeLayout(false);
      this.loadingPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// Draws a one-pixel border inside the painted area; the minus one keeps the right and bottom
    /// edges visible, e.g. a 480x40 area gives a rectangle from 0,0 that is 479 wide and 39 high.
    /// </summary>
    private void helpPanel_Paint(object sender, PaintEventArgs e)
    {
      using( Pen borderPen = new Pen(Color.DarkKhaki) ) 
      {
        e.Graphics.DrawRectangle(borderPen, new Rectangle(0, 0, e.ClipRectangle.Width-1, e.ClipRectangle.Height-1));
      }
    }

    private static void HandleQuit()
    {
      Application.Exit();
    }

    private void quitButton_Click(object sender, EventArgs e)
    {
      HandleQuit();
    }

    /// <summary>
    /// Requests every document dated between 1900 and 2999, filtered only by the two checkboxes.
    /// The list is cleared only after the service call has returned.
    /// </summary>
    private void RefreshList()
    {
      using (Cursor2 csr = new Cursor2())
      {
        SetWait("Refeshing list...");

        GetReceiveHeadersRequest req = new GetReceiveHeadersRequest();
        req.StartDate = new DateTime(1900, 1, 1);
        req.EndDate = new DateTime(2999, 12, 31);
        req.IncludeOpen = showOpenCheckbox.Checked;
        req.IncludeClosed = showClosedCheckbox.Checked;
        GetReceiveHeadersResponse resp = WebRefHelper.InvoiceService.GetReceiveHeaders(req);

        docsListview.Items.Clear();

        if (resp.ReceiveHeaders != null && resp.ReceiveHeaders.Length > 0)
        {
          foreach (ReceiveHeaderListDto item in resp.ReceiveHeaders)
          {
            string type = item.DocTypeDescription;
            // A closed document is marked with " [x]" in the type column.
            if (item.DocStatus == (int)CydeRex.ReceivingDocStatus.Closed)
              type += " [x]";

            string[] cols = new string[4];
            // The n0 format adds group separators, e.g. 12345 becomes "12,345", which is why the
            // open and delete paths strip commas before int.Parse.
            cols[0] = string.Format("{0:n0}", item.ReceiveId);
            cols[1] = type;
            cols[2] = item.SupplierName;
            cols[3] = item.InvoiceNumber;

            // The column order matches the headers Id, T, Supplier and Inv#.
            ListViewItem li = new ListViewItem(cols);
            docsListview.Items.Add(li);
          }
        }

        // When the list is not empty, the first document is selected so that Open and Delete act
        // on it by default.
        if (docsListview.Items.Count > 0)
        {
          docsListview.Focus();
          docsListview.Items[0].Selected = true;

          // send key DOWN then UP to force the listview to paint the focus rect
          NativeMethods.keybd_event(Globals.VK_DOWN, 0, 0, 0);
          NativeMethods.keybd_event(Globals.VK_DOWN, 0, NativeMethods.KEYEVENTF_KEYUP, 0);
        }

        SetReady();
      }
    }

    private void refreshButton_Click(object sender, System.EventArgs e)
    {
      RefreshList();
    }

    /// <summary>
    /// Acts on the first selected row only, after an OK/Cancel confirmation; with no selection it
    /// does nothing.
    /// </summary>
    private void deleteButton_Click(object sender, System.EventArgs e)
    {
      if (docsListview.SelectedIndices.Count < 1)
        return;

      string docId = docsListview.Items[docsListview.SelectedIndices[0]].Text;
      DialogResult res = MessageBox.Show(string.Format("Delete document {0:n0}", docId), "Receiving", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
      if (res != DialogResult.OK)
        return;

      // Turns the displayed Id back into a number, e.g. "12,345" becomes 12345.
      docId = docId.Replace(",", "");

      DeleteReceiverRequest req = new DeleteReceiverRequest();
      req.ReceiveId = int.Parse(docId);

      DeleteReceiverResponse resp;
      using (Cursor2 csr = new Cursor2())
        resp = WebRefHelper.InvoiceService.DeleteReceiver(req);

      // The list is reloaded only when the service reports success; otherwise the deleted row
      // stays on screen.
      if (resp.Status.Successful)
        RefreshList();
    }

    /// <summary>
    /// Creates a document for a supplier chosen from all receivable suppliers. A failed supplier
    /// fetch throws an exception, and cancelling the dialog disposes it and returns.
    /// </summary>
    private void newButton_Click(object sender, System.EventArgs e)
    {
      if (this._cachedSupplierList == null)
      {
        GetSupplierListResponse supResp;
        using (Cursor2 csr = new Cursor2())
          supResp = WebRefHelper.ListService.GetReceivableSuppliers();

        if (!supResp.Status.Successful)
          throw new ApplicationException("Unable to get list of suppliers");

        _cachedSupplierList = supResp.Suppliers;
      }

      ChooseVendorForm dlg = new ChooseVendorForm(_cachedSupplierList);
      DialogResult res = Dialogs.ShowDialog(dlg);
      System.Windows.Forms.Application.DoEvents();
      if (res != DialogResult.OK)
      {
        dlg.Dispose();
        return;
      }

      string supplierId = "";
      string docType = "";

      supplierId = dlg.SelectedSupplierId;
      docType = dlg.DocumentType;

      dlg.Close();
      dlg.Dispose();
      System.Windows.Forms.Application.DoEvents();

      CreateReceiverRequest req = new CreateReceiverRequest();
      req.SupplierId = supplierId;

      CreateReceiverResponse resp = null;
      using (Cursor2 csr = new Cursor2())
      {
        // The document type chosen in the dialog selects the call: "I" creates a receiver and "R"
        // creates a return, with the same request.
        if (docType == "I")
          resp = WebRefHelper.InvoiceService.CreateReceiver(req);
        else if (docType == "R")
          resp = WebRefHelper.InvoiceService.CreateReturn(req);
      }

      if (resp.Status.Successful)
      {
        SetWait("Opening document...");
        // Reading the three list properties here may trigger their first service calls, which is
        // done before SetReady resets the status.
        ReceiveHeaderForm frm = new ReceiveHeaderForm(resp.ReceiveHeader.ReceiveId, this.DepartmentList, this.ChargeTypes, this.DealTypes);
        SetReady();

        Dialogs.ShowDialog(frm, true);

        RefreshList();
      }
    }

    /// <summary>
    /// The scanner is attached only while this form is active, so scans are delivered to it only
    /// while it is in front.
    /// </summary>
    private void ReceivingMainForm_Activated(object sender, System.EventArgs e)
    {
      WELVAVOUtils.ConnectScanner(this);
    }

    private void ReceivingMainForm_Deactivate(object sender, System.EventArgs e)
    {
      WELVAVOUtils.DisconnectScanner(this);
    }

    /// <summary>
    /// Idempotent through _keyDownHooked. Releasing the Print key calls it, so after UnhookKeyDown
    /// the scan handler is restored on the next Print release.
    /// </summary>
    public void HookKeyDown()
    {
      if (this._keyDownHooked)
        return;

      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceivingMainForm_KeyDown);
      this._keyDownHooked = true;
    }

    public void UnhookKeyDown()
    {
      if (!this._keyDownHooked)
        return;

      this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.ReceivingMainForm_KeyDown);

      this._keyDownHooked = false;
    }

    /// <summary>
    /// Only UPC-E codes, expanded with ExpandUpcE, and EAN/UPC-A style codes, expanded with
    /// ExpandUpc, are used; any other symbology is ignored. The expanded code is used to look up
    /// DSD and receivable suppliers of the item.
    /// </summary>
    public void OnDecode(DecodeEventArgs args)
    {
      // create a request/response to list suppliers with this item
      GetSupplierListRequest req = new GetSupplierListRequest();
      req.IncludeDsd = true;
      req.IncludeReceivable = true;

      // if upc-e, expand it
      if (args.Symbology == Symbology.UpcE0 || args.Symbology == Symbology.UpcE1)
        req.Upc = WELVAVOUtils.ExpandUpcE(args.Data);
      else if(args.Symbology == Symbology.Ean13 || args.Symbology == Symbology.UpcA || args.Symbology == Symbology.Upc13 || args.Symbology == Symbology.Ean8 || args.Symbology == Symbology.Ean13)
        req.Upc = WELVAVOUtils.ExpandUpc(args.Data);
      else
        // invalid or unneeded symbology
        return;

      // get the list
      GetSupplierListResponse resp;
      using (Cursor2 csr = new Cursor2())
        resp = WebRefHelper.ListService.GetListOfSuppliers(req);
      // A failed call, a null list and an empty list all end in the same message, which shows the
      // expanded code.
      if (!resp.Status.Successful || resp.Suppliers == null || resp.Suppliers.Length == 0)
      {
        MessageBox.Show(string.Format("No suppliers found for item {0}", req.Upc));
        return;
      }

      // ask which supplier
      string supplierId = "";
      string docType = "";
      ChooseVendorForm dlg = new ChooseVendorForm(resp.Suppliers);
      DialogResult res = Dialogs.ShowDialog(dlg, false);
      if (res == DialogResult.Cancel)
        return;
      supplierId = dlg.SelectedSupplierId;
      docType = dlg.DocumentType;

      dlg.Close();
      System.Windows.Forms.Application.DoEvents();

      // start a new invoice for this supplier
      CreateReceiverRequest nreq = new CreateReceiverRequest();
      nreq.SupplierId = supplierId;
      CreateReceiverResponse nresp = null;
      // Unlike New, this path has no Cursor2, and nresp stays null for a type other than "I" or
      // "R".
      if(docType == "I")
        nresp = WebRefHelper.InvoiceService.CreateReceiver(nreq);
      else if(docType == "R")
        nresp = WebRefHelper.InvoiceService.CreateReturn(nreq);

      // Leaves without opening anything if no document was created or the response carries no
      // header.
      if (nresp == null || !nresp.Status.Successful || nresp.ReceiveHeader == null)
        return;

      // open the doc form
      SetWait("Opening document...");
      ReceiveHeaderForm frm = new ReceiveHeaderForm(nresp.ReceiveHeader.ReceiveId, this.DepartmentList, this.ChargeTypes, this.DealTypes);
      SetReady();
      Dialogs.ShowDialog(frm, true);

      RefreshList();
    }

    /// <summary>
    /// The Print key acts as the hardware scan trigger; marking it handled keeps it from being
    /// processed further.
    /// </summary>
    private void ReceivingMainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == System.Windows.Forms.Keys.Print)
      {
        // scan button pressed
        WELVAVOUtils.ScanBarcode(this);
        e.Handled = true;
      }
    }

    private void ReceivingMainForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == System.Windows.Forms.Keys.Print)
      {
        this.HookKeyDown();
        e.Handled = true;
      }
    }

    /// <summary>
    /// Uses the first selected row's Id with its separators removed, opens that document modally,
    /// then reloads the list.
    /// </summary>
    private void OpenFocusedDocument()
    {
      if (docsListview.SelectedIndices.Count < 1)
        return;

      string docId = docsListview.Items[docsListview.SelectedIndices[0]].Text;
      docId = docId.Replace(",", "");

      SetWait("Opening document...");
      ReceiveHeaderForm frm = new ReceiveHeaderForm(int.Parse(docId), DepartmentList, ChargeTypes, DealTypes);
      SetReady();

      Dialogs.ShowDialog(frm, true);

      RefreshList();
    }

    private void openButton_Click(object sender, System.EventArgs e)
    {
      OpenFocusedDocument();
    }

    private void docsListview_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // Pressing Return in the list opens the selected document, the same as the Open button.
      if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
      {
        OpenFocusedDocument();
        e.Handled = true;
      }
    }

    /// <summary>
    /// Update repaints the label at once, since the work that follows runs synchronously and would
    /// otherwise hide the message until it finished.
    /// </summary>
    private void SetWait(string message)
    {
      messageLabel.Text = message;
      messageLabel.Update();
    }

    private void SetReady()
    {
      messageLabel.Text = "Ready.";
      messageLabel.Update();
    }

    #region IEscKey Members

    /// <summary>
    /// Esc quits the application, the same as the Quit button.
    /// </summary>
    public void HandleEscKey()
    {
      HandleQuit();
    }

    #endregion
  }
}

/*
 * Lists the items of the price batch named by UIManager.CurrentBatchId, fetched from the price
 * batch web service and filtered by whether they are applied. When the form loads it shows
 * unapplied items. The Unapplied, Applied and All buttons each call GetItems again with a
 * different pair of flags, which replaces the list contents. Items whose Sent flag is false are
 * drawn white on red. Choose passes the selected row's UPC text to the form that opened this one,
 * if that form implements IItemSearch, and then closes; Close and the Esc key just close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using PriceBatch;
using CydeRex.Biz;
using CydeRex.Biz.PriceBatch;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace PriceBatch
{
	public class ItemListForm : System.Windows.Forms.Form, IEscKey
	{
    private OpenNETCF.Windows.Forms.Button2 closeButton;
    private System.Windows.Forms.Button appliedButton;
    private System.Windows.Forms.Button unappliedButton;
    private System.Windows.Forms.Button allButton;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label showingLabel;
    private System.Windows.Forms.ListView itemsListview;
    private OpenNETCF.Windows.Forms.Button2 chooseButton;
    /// <summary>
    /// Form that opened this one; chooseButton_Click sends the chosen UPC to it only if it
    /// implements IItemSearch.
    /// </summary>
    private Form _parentForm = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

    public ItemListForm(System.Windows.Forms.Form parentForm)
    {
      _parentForm = parentForm;
      InitializeComponent();
    }
    
    /// <summary>
    /// Shared exit path for the Close button and the Esc key; it closes without passing anything
    /// back to _parentForm.
    /// </summary>
    private void HandleBack()
    {
      Close();
    }

    private void closeButton_Click(object sender, System.EventArgs e)
    {
      HandleBack();
    }

    private void unappliedButton_Click(object sender, System.EventArgs e)
    {
      GetItems(false,true);
    }

    private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// The first view is unapplied items only, the same as pressing the Unapplied button, and the
    /// cursor is reset again after GetItems returns.
    /// </summary>
    private void ItemListForm_Load(object sender, System.EventArgs e)
    {
      GetItems(false,true);
      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Asks the service for the current batch's items filtered by the two flags, rebuilds
    /// itemsListview from scratch and updates showingLabel. Each row's text is the UPC, which
    /// chooseButton_Click reads back, followed by brand, description and size.
    /// </summary>
    public void GetItems(bool includeApplied, bool includeUnapplied)
    {
      Cursor.Current = Cursors.WaitCursor;

      GetPriceBatchItemsRequest request = new GetPriceBatchItemsRequest();
      request.BatchId = UIManager.CurrentBatchId;
      request.IncludeApplied = includeApplied;
      request.IncludeUnapplied = includeUnapplied;
      GetPriceBatchItemsResponse response = WebRefHelper.PriceBatchService.GetPriceBatchItems(request);

      itemsListview.Items.Clear();
      if (response.Items != null && response.Items.Length>0)
      {
        for(int i=0; i<response.Items.Length; i++)
        {
          ListViewItem li = new ListViewItem();
          li.Text = response.Items[i].Upc;

          ListViewItem.ListViewSubItem vsi = new ListViewItem.ListViewSubItem();
          vsi.Text = response.Items[i].Brand;
          li.SubItems.Add(vsi);

          vsi = new ListViewItem.ListViewSubItem();
          vsi.Text = response.Items[i].Description;
          li.SubItems.Add(vsi);

          vsi = new ListViewItem.ListViewSubItem();
          // Size with three decimals followed directly by the unit, e.g. Size 12.5 and Uom "oz"
          // give "12.500oz".
          vsi.Text = String.Format("{0:n3}{1}",response.Items[i].Size,response.Items[i].Uom);
          li.SubItems.Add(vsi);

          if (!response.Items[i].Sent)
          {
            li.BackColor = System.Drawing.Color.Red;
            li.ForeColor = System.Drawing.Color.White;
          }
          itemsListview.Items.Add(li);
        }
      }

      // With no rows, one placeholder row per requested state is shown instead of an empty list,
      // so the All view gets both "0 unapplied" and "0 applied".
      if (itemsListview.Items.Count==0)
      {
        if (includeUnapplied)
        {
          ListViewItem li = new ListViewItem();
          li.Text = "0 unapplied";
          itemsListview.Items.Add(li);
        }
        if (includeApplied)
        {
          ListViewItem li = new ListViewItem();
          li.Text = "0 applied";
          itemsListview.Items.Add(li);
        }
      }

      // The label counts response.Items, not list rows, so placeholder rows are not counted: an
      // empty unapplied result reads "Unapplied, 0 items displayed".
      string showStr = "";
      if (includeApplied && includeUnapplied) showStr = "Unapplied and Applied, ";
      if (includeApplied && !includeUnapplied) showStr = "Applied, ";
      if (!includeApplied && includeUnapplied) showStr = "Unapplied, ";
      if (response.Items != null)
        showStr += String.Format("{0} items displayed",response.Items.Length);
      else
        showStr += String.Format("0 items displayed");

      showingLabel.Text = showStr;

      Cursor.Current = Cursors.Default;
    }

    private void appliedButton_Click(object sender, System.EventArgs e)
    {
      GetItems(true,false);
    }

    private void allButton_Click(object sender, System.EventArgs e)
    {
      GetItems(true,true);
    }

    private void chooseButton_Click(object sender, System.EventArgs e)
    {
      // Only the first selected index is used; with nothing selected, or a parent that is not an
      // IItemSearch, the form closes without calling SetUpc.
      IItemSearch search = _parentForm as IItemSearch;
      if (search != null)
      {
        if (itemsListview.SelectedIndices.Count > 0)
        {
          int index = itemsListview.SelectedIndices[0];
          search.SetUpc(itemsListview.Items[index].Text);
        }
      }
      Close();
    }

    #region IEscKey Members

    public void HandleEscKey()
    {
      HandleBack();
    }

    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemListForm));
      this.closeButton = new OpenNETCF.Windows.Forms.Button2();
      this.appliedButton = new System.Windows.Forms.Button();
      this.unappliedButton = new System.Windows.Forms.Button();
      this.allButton = new System.Windows.Forms.Button();
      this.itemsListview = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.showingLabel = new System.Windows.Forms.Label();
      this.chooseButton = new OpenNETCF.Windows.Forms.Button2();
      this.SuspendLayout();
      // 
      // closeButton
      // 
      this.closeButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.closeButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.Image")));
      this.closeButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
      this.closeButton.ImageIndex = -1;
      this.closeButton.ImageList = null;
      this.closeButton.Location = new System.Drawing.Point(367, 543);
      this.closeButton.Name = "closeButton";
      this.closeButton.Size = new System.Drawing.Size(110, 60);
      this.closeButton.TabIndex = 0;
      this.closeButton.Text = "Close";
      this.closeButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
      this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
      // 
      // appliedButton
      // 
      this.appliedButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.appliedButton.Location = new System.Drawing.Point(171, 0);
      this.appliedButton.Name = "appliedButton";
      this.appliedButton.Size = new System.Drawing.Size(155, 60);
      this.appliedButton.TabIndex = 1;
      this.appliedButton.Text = "Applied";
      this.appliedButton.Click += new System.EventHandler(this.appliedButton_Click);
      // 
      // unappliedButton
      // 
      this.unappliedButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.unappliedButton.Location = new System.Drawing.Point(0, 0);
      this.unappliedButton.Name = "unappliedButton";
      this.unappliedButton.Size = new System.Drawing.Size(172, 60);
      this.unappliedButton.TabIndex = 2;
      this.unappliedButton.Text = "Unapplied";
      this.unappliedButton.Click += new System.EventHandler(this.unappliedButton_Click);
      // 
      // allButton
      // 
      this.allButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.allButton.Location = new System.Drawing.Point(325, 0);
      this.allButton.Name = "allButton";
      this.allButton.Size = new System.Drawing.Size(155, 60);
      this.allButton.TabIndex = 3;
      this.allButton.Text = "All";
      this.allButton.Click += new System.EventHandler(this.allButton_Click);
      // 
      // itemsListview
      // 
      this.itemsListview.Columns.Add(this.columnHeader1);
      this.itemsListview.Columns.Add(this.columnHeader2);
      this.itemsListview.Columns.Add(this.columnHeader3);
      this.itemsListview.Columns.Add(this.columnHeader4);
      this.itemsListview.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.itemsListview.FullRowSelect = true;
      this.itemsListview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.itemsListview.Location = new System.Drawing.Point(5, 100);
      this.itemsListview.Name = "itemsListview";
      this.itemsListview.Size = new System.Drawing.Size(472, 437);
      this.itemsListview.TabIndex = 4;
      this.itemsListview.View = System.Windows.Forms.View.Details;
      this.itemsListview.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Upc";
      this.columnHeader1.Width = 125;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Brand";
      this.columnHeader2.Width = 130;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Descr";
      this.columnHeader3.Width = 140;
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = "Size/Um";
      this.columnHeader4.Width = 75;
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.label1.ForeColor = System.Drawing.Color.Red;
      this.label1.Location = new System.Drawing.Point(7, 559);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(246, 28);
      this.label1.Text = "(Unapplied items are in red)";
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.label2.Location = new System.Drawing.Point(5, 66);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(85, 30);
      this.label2.Text = "Showing:";
      // 
      // showingLabel
      // 
      this.showingLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.showingLabel.Location = new System.Drawing.Point(90, 66);
      this.showingLabel.Name = "showingLabel";
      this.showingLabel.Size = new System.Drawing.Size(387, 30);
      // 
      // chooseButton
      // 
      this.chooseButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.chooseButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chooseButton.Image = ((System.Drawing.Image)(resources.GetObject("chooseButton.Image")));
      this.chooseButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
      this.chooseButton.ImageIndex = -1;
      this.chooseButton.ImageList = null;
      this.chooseButton.Location = new System.Drawing.Point(259, 543);
      this.chooseButton.Name = "chooseButton";
      this.chooseButton.Size = new System.Drawing.Size(110, 60);
      this.chooseButton.TabIndex = 8;
      this.chooseButton.Text = "Choose";
      this.chooseButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
      this.chooseButton.Click += new System.EventHandler(this.chooseButton_Click);
      // 
      // ItemListForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(480, 604);
      this.ControlBox = false;
      this.Controls.Add(this.chooseButton);
      this.Controls.Add(this.itemsListview);
      this.Controls.Add(this.showingLabel);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.allButton);
      this.Controls.Add(this.unappliedButton);
      this.Controls.Add(this.appliedButton);
      this.Controls.Add(this.closeButton);
      this.Location = new System.Drawing.Point(0, 52);
      this.MinimizeBox = false;
      this.Name = "ItemListForm";
      this.Text = "ItemListForm";
      this.Load += new System.EventHandler(this.ItemListForm_Load);
      this.ResumeLayout(false);
    }
    #endregion

  }
}

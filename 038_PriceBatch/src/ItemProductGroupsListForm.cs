/*
 * Lets the user pick one product group from the array passed in, and shows the items of the group
 * being checked in a second list fetched from the item web service. Checking a row unchecks all
 * the others, so at most one row stays checked. Every exit path goes through HandleBack, which
 * rebuilds the Groups array and Count from the checked rows before closing, and the caller reads
 * those two properties afterwards. Cancel and Esc uncheck everything first, so they leave Groups
 * empty and Count zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using PriceBatch;
using CydeRex.Biz;
using CydeRex.Biz.Item;
using CydeRex.Biz.PriceBatch;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace PriceBatch
{
  public class ItemProductGroupsListForm : System.Windows.Forms.Form, IEscKey
  {
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ListView itemProdGroupsListview;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button noneButton;
    private System.Windows.Forms.Button chooseButton;
    /// <summary>
    /// Holds the groups given to the constructor until HandleBack replaces it with only the checked
    /// groups.
    /// </summary>
    private MinimalTag[] _groups;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ListView itemsListview;
    private ColumnHeader columnHeader2;
    private ColumnHeader columnHeader3;
    private ColumnHeader columnHeader4;
    private ColumnHeader columnHeader6;
    private ColumnHeader columnHeader7;
    /// <summary>
    /// Number of checked groups, set only when HandleBack runs; zero until then.
    /// </summary>
    private int _count = 0;

    /// <summary>
    /// Fills the group list from groups, which must not be null because its Length is read.
    /// </summary>
    public ItemProductGroupsListForm(MinimalTag[] groups)
    {
      InitializeComponent();
      _groups = groups;
      RefreshGroupsList(groups.Length, groups);
    }

    /// <summary>
    /// The selection must be rebuilt before Close so that Groups and Count are already set when the
    /// caller reads them.
    /// </summary>
    private void HandleBack()
    {
      GetSelectedGroupsFromListView();
      Close();
    }

    private void chooseButton_Click(object sender, System.EventArgs e)
    {
      HandleBack();
    }

  #region IEscKey Members

    public void HandleEscKey()
    {
      for (int i = 0; i < itemProdGroupsListview.Items.Count; i++)
      {
        ListViewItem item = itemProdGroupsListview.Items[i];
        item.Checked = false;
      }
      HandleBack();
    }

  #endregion

    private void noneButton_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < itemProdGroupsListview.Items.Count; i++)
      {
        ListViewItem item = itemProdGroupsListview.Items[i];
        item.Checked = false;
      }
      HandleBack();
    }

    /// <summary>
    /// Turns each checked row back into a MinimalTag, parsing the ID from the row text and taking
    /// the name from the second column, then copies the list into a new array of matching size.
    /// </summary>
    private void GetSelectedGroupsFromListView()
    {
      System.Collections.Generic.List<MinimalTag> tags = new System.Collections.Generic.List<MinimalTag>();
      for (int i = 0; i < itemProdGroupsListview.Items.Count; i++)
      {
        ListViewItem item = itemProdGroupsListview.Items[i];
        if (item.Checked)
        {
          MinimalTag tag = new MinimalTag();
          tag.TagId = int.Parse(item.SubItems[0].Text);
          tag.TagName = item.SubItems[1].Text;
          tags.Add(tag);
        }
      }
      _count = tags.Count;
      _groups = new MinimalTag[tags.Count];
      for (int i = 0; i < tags.Count; i++)
      {
        MinimalTag tag = (MinimalTag)tags[i];
        _groups[i] = tag;
      }
    }

    private void RefreshGroupsList(int groupCount, MinimalTag[] tag)
    {
      itemProdGroupsListview.Items.Clear();
      if (groupCount > 0)
      {
        for (int i = 0; i < tag.Length; i++)
        {
          // The ID is written as plain integer text in the narrow first column, e.g. 42 becomes
          // "42", so int.Parse can read it back later.
          itemProdGroupsListview.Items.Add(new ListViewItem(new String[] { String.Format("{0:g0}", tag[i].TagId), tag[i].TagName }));
        }
      }
    }

    public MinimalTag[] Groups
    {
      get { return _groups; }
    }

    public int Count
    {
      get { return _count; }
    }

    /// <summary>
    /// Runs whether a row is being checked or unchecked, because e.NewValue is not looked at; in
    /// both cases every other row is unchecked and the items of row e.Index are loaded.
    /// </summary>
    private void itemProdGroupsListview_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      for (int i = 0; i < itemProdGroupsListview.Items.Count; i++)
      {
        if (i != e.Index)
        {
          ListViewItem item = itemProdGroupsListview.Items[i];
          item.Checked = false;
        }
      }
      string tagId = itemProdGroupsListview.Items[e.Index].SubItems[0].Text;
      ShowGroupItems(Int32.Parse(tagId));
    }

    /// <summary>
    /// Replaces the lower list with the group's items. The inner finally always ends the batched
    /// update and the outer one always restores the cursor, even if the service call or the loop
    /// throws.
    /// </summary>
    private void ShowGroupItems(int tagId)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        GetProductGroupItemsResponse response = WebRefHelper.ItemService.GetProductGroupItemsByTagId(tagId);
        itemsListview.Items.Clear();

        itemsListview.BeginUpdate();
        try
        {
        // Size is shown with three decimals, e.g. 16 becomes "16.000", and the unit goes in its
        // own column.
        foreach (MinimalItem item in response.Items)
          itemsListview.Items.Add(new ListViewItem(new String[] 
              { 
                Utils.FormatUpc(item.Upc), 
                item.BrandName, 
                item.ItemDescription, 
                String.Format("{0:n3}",item.ProductSize),
                item.Uom
              })
          );
        }
        finally
        {
          itemsListview.EndUpdate();
        }
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.itemProdGroupsListview = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      this.label1 = new System.Windows.Forms.Label();
      this.noneButton = new System.Windows.Forms.Button();
      this.chooseButton = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.itemsListview = new System.Windows.Forms.ListView();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
      this.SuspendLayout();
      // 
      // itemProdGroupsListview
      // 
      this.itemProdGroupsListview.CheckBoxes = true;
      this.itemProdGroupsListview.Columns.Add(this.columnHeader1);
      this.itemProdGroupsListview.Columns.Add(this.columnHeader5);
      this.itemProdGroupsListview.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.itemProdGroupsListview.FullRowSelect = true;
      this.itemProdGroupsListview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.itemProdGroupsListview.Location = new System.Drawing.Point(8, 35);
      this.itemProdGroupsListview.Name = "itemProdGroupsListview";
      this.itemProdGroupsListview.Size = new System.Drawing.Size(464, 242);
      this.itemProdGroupsListview.TabIndex = 4;
      this.itemProdGroupsListview.View = System.Windows.Forms.View.Details;
      this.itemProdGroupsListview.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.itemProdGroupsListview_ItemCheck);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "";
      this.columnHeader1.Width = 35;
      // 
      // columnHeader5
      // 
      this.columnHeader5.Text = "Product Group";
      this.columnHeader5.Width = 350;
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label1.Location = new System.Drawing.Point(8, 4);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(466, 28);
      this.label1.Text = "Include Items from Product Group";
      // 
      // noneButton
      // 
      this.noneButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.noneButton.Location = new System.Drawing.Point(8, 561);
      this.noneButton.Name = "noneButton";
      this.noneButton.Size = new System.Drawing.Size(155, 40);
      this.noneButton.TabIndex = 13;
      this.noneButton.Text = "Cancel";
      this.noneButton.Click += new System.EventHandler(this.noneButton_Click);
      // 
      // chooseButton
      // 
      this.chooseButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.chooseButton.Location = new System.Drawing.Point(232, 561);
      this.chooseButton.Name = "chooseButton";
      this.chooseButton.Size = new System.Drawing.Size(240, 40);
      this.chooseButton.TabIndex = 14;
      this.chooseButton.Text = "Include these items";
      this.chooseButton.Click += new System.EventHandler(this.chooseButton_Click);
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label2.Location = new System.Drawing.Point(8, 289);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(464, 28);
      this.label2.Text = "Items in Selected Group";
      // 
      // itemsListview
      // 
      this.itemsListview.Columns.Add(this.columnHeader2);
      this.itemsListview.Columns.Add(this.columnHeader3);
      this.itemsListview.Columns.Add(this.columnHeader4);
      this.itemsListview.Columns.Add(this.columnHeader6);
      this.itemsListview.Columns.Add(this.columnHeader7);
      this.itemsListview.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.itemsListview.FullRowSelect = true;
      this.itemsListview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.itemsListview.Location = new System.Drawing.Point(8, 320);
      this.itemsListview.Name = "itemsListview";
      this.itemsListview.Size = new System.Drawing.Size(464, 235);
      this.itemsListview.TabIndex = 17;
      this.itemsListview.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Upc";
      this.columnHeader2.Width = 155;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Brand";
      this.columnHeader3.Width = 100;
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = "Description";
      this.columnHeader4.Width = 200;
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "Size";
      this.columnHeader6.Width = 50;
      // 
      // columnHeader7
      // 
      this.columnHeader7.Text = "Uom";
      this.columnHeader7.Width = 50;
      // 
      // ItemProductGroupsListForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(480, 604);
      this.ControlBox = false;
      this.Controls.Add(this.itemsListview);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.chooseButton);
      this.Controls.Add(this.noneButton);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.itemProdGroupsListview);
      this.Location = new System.Drawing.Point(0, 52);
      this.MinimizeBox = false;
      this.Name = "ItemProductGroupsListForm";
      this.Text = "ItemProductGroupsListForm";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemProductGroupsListForm_KeyDown);
      this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Return commits the checked rows the same way as the Include button.
    /// </summary>
    private void ItemProductGroupsListForm_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        HandleBack();
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}

/*
 * Shows a store hierarchy as a tri-state check tree and reports which stores the user has checked.
 * LoadStores binds a three-level query of all stores, store groups and stores to the tree. A click
 * on a state image or the space key goes through SetCheckedNode, which keeps a CheckState in each
 * node's Tag, copies it down to descendants and recomputes ancestors. GetStateImage draws from
 * those Tags, and the two public properties walk the tree collecting bound values of checked
 * nodes.
 */
namespace CydeRex.Shared
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using System.Data;
	using System.Text;
	using WELVANIX.Data;
	using DevExpress.XtraTreeList.Nodes;

	public class DwStoreTree : System.Windows.Forms.UserControl
	{
		private DevExpress.XtraTreeList.TreeList treeList2;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlcStore;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components = null;

		public DwStoreTree()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		private void treeList2_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
		{
			// A null Tag counts as unchecked, so freshly loaded nodes show image 0.
			CheckState ch = GetCheckState(e.Node.Tag);
			if (ch == CheckState.Unchecked) e.NodeImageIndex = 0;
			else if (ch == CheckState.Checked) e.NodeImageIndex = 1;
			else e.NodeImageIndex = 2;
		}

		private void treeList2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyData == Keys.Space && treeList2.FocusedNode != null)
			{
				SetCheckedNode(treeList2.FocusedNode);
			}
		}

		private void treeList2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Only a left click on the state image toggles; clicks elsewhere just move focus.
				DevExpress.XtraTreeList.TreeListHitInfo hi = treeList2.CalcHitInfo(new Point(e.X, e.Y));
				if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
					SetCheckedNode(hi.Node);
			}
		}

		private void SetCheckedNode(TreeListNode node)
		{
			CheckState check = GetCheckState(node.Tag);
			// Indeterminate and unchecked both become checked; checked becomes unchecked.
			if (check == CheckState.Indeterminate || check == CheckState.Unchecked)
				check = CheckState.Checked;
			else check = CheckState.Unchecked;
			// BeginUpdate/EndUpdate wrap the recursive Tag changes so the tree redraws once after
			// every node is set.
			node.TreeList.BeginUpdate();
			node.Tag = check;

			SetCheckedChildNodes(node, check);
			SetCheckedParentNodes(node, check);
			node.TreeList.EndUpdate();
		}

		private void SetCheckedChildNodes(TreeListNode node, CheckState check)
		{
			for (int i = 0; i < node.Nodes.Count; i++)
			{
				node.Nodes[i].Tag = check;
				SetCheckedChildNodes(node.Nodes[i], check);
			}
		}

		/// <summary>
		/// Climbs to the root. Each ancestor gets check when all its children's Tags equal check
		/// (null counting as unchecked), otherwise Indeterminate; the scan stops at the first child
		/// that differs.
		/// </summary>
		private void SetCheckedParentNodes(TreeListNode node, CheckState check)
		{
			if (node.ParentNode != null)
			{
				bool b = false;
				CheckState state;
				for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
				{
					if (node.ParentNode.Nodes[i].Tag == null) state = CheckState.Unchecked;
					else state = (CheckState)node.ParentNode.Nodes[i].Tag;
					if (!check.Equals(state))
					{
						b = !b;
						break;
					}
				}
				node.ParentNode.Tag =
					b ? CheckState.Indeterminate : check;
				SetCheckedParentNodes(node.ParentNode, check);
			}
		}

		/// <summary>
		/// Tags hold boxed CheckState values or null; any other Tag type makes this cast throw.
		/// </summary>
		private CheckState GetCheckState(object obj)
		{
			if (obj != null)
				return (CheckState)obj;
			return CheckState.Unchecked;
		}

		public void LoadStores(SqlConnection cn)
		{
			// Without a master-store licence the tree stays empty and the properties return the
			// store number instead.
			if (Settings.Licensing.StoreType == StoreType.MasterStore)
			{
				// Root row 'ALL', one group row per distinct store_group with ID 'G-' plus the
				// name or '(No Group)', and one store row per store_key with ID 'S-' plus the key
				// padded to four digits, e.g. key 7 gives 'S-0007'. Only store rows carry a
				// StoreKey.
				string sql = @"
    SELECT
	    'ALL' AS ID
	    ,NULL AS ParentId
	    ,'All Stores' AS Store
	    ,NULL AS StoreKey

    UNION 

    SELECT DISTINCT
	    'G-' + ISNULL(store_group, '(No Group)') AS ID
	    ,'ALL' AS ParentID
	    ,ISNULL(store_group, '(No Group)') AS Store
	    ,NULL AS StoreKey
    FROM
	    store_dim

    UNION 

    SELECT 
	    'S-' + RIGHT('0000' + CAST(store_key AS VARCHAR(4)),4) AS ID
	    ,'G-' + ISNULL(store_group, '(No Group)') AS ParentID
	    ,short_name AS Store
	    ,store_key AS store_key
    FROM
	    store_dim
    ORDER BY
	    ID	
    ";

				DataTable dt = SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);

				treeList2.DataSource = dt.DefaultView;
				treeList2.ForceInitialize();
				// Start collapsed, then open only the root so groups show but stores stay hidden.
				treeList2.CollapseAll();
				TreeListNode tn = treeList2.FindNodeByFieldValue("ID", "ALL");
				if (tn != null)
				{
					tn.Expanded = true;
				}
			}
		}

		/// <summary>
		/// Checked stores 3 and 7 give "3,7"; group and root rows add nothing because their
		/// StoreKey is NULL. Nothing checked gives an empty string.
		/// </summary>
		private string GetSelectedStoreKeys()
		{
			if (Settings.Licensing.StoreType == StoreType.MasterStore)
			{

				StringBuilder sb = new StringBuilder();
				foreach (TreeListNode node in treeList2.Nodes)
					BuildListOfCheckedNodes(node, ref sb, "StoreKey");

				string names = sb.ToString();

				// Every appended value ends with a comma, so the last character is dropped.
				if (names == "") return names;
				else return names.Substring(0, names.Length - 1);
			}
			return Settings.Shared.StoreNumber.ToString();
		}
		/// <summary>
		/// Group and root rows have non-null Store captions, so a checked group adds its group name
		/// and a checked root adds 'All Stores'.
		/// </summary>
		private string GetSelectedShortNames()
		{
			if (Settings.Licensing.StoreType == StoreType.MasterStore)
			{

				StringBuilder sb = new StringBuilder();
				foreach (TreeListNode node in treeList2.Nodes)
					BuildListOfCheckedNodes(node, ref sb, "Store");

				string names = sb.ToString();

				if (names == "") return names;
				else return names.Substring(0, names.Length - 1);
			}
			return Settings.Shared.StoreNumber.ToString();
		}
		/// <summary>
		/// Finds the bound row by using node.Id as an index into the DataView. Appends the field
		/// with a trailing comma when the node is checked and the value isn't DBNull, then recurses
		/// into all children whatever this node's state.
		/// </summary>
		private void BuildListOfCheckedNodes(TreeListNode node, ref StringBuilder sb, string fieldName)
		{
			DataView dv = node.TreeList.DataSource as DataView;
			DataRowView drv = dv[node.Id];
			CheckState check = GetCheckState(node.Tag);
			if (check == CheckState.Checked)
			{
				if (drv.Row[fieldName] != System.DBNull.Value)
					sb.Append(string.Format("{0},", drv.Row[fieldName]));
			}

			if (node.HasChildren)
			{
				foreach (TreeListNode nnode in node.Nodes)
					BuildListOfCheckedNodes(nnode, ref sb, fieldName);
			}
		}

		#region Public Properties
		public string CheckedStoreKeys
		{
			get
			{
				return GetSelectedStoreKeys();
			}
		}
		public string CheckedStoreNames
		{
			get
			{
				return GetSelectedShortNames();
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DwStoreTree));
			this.treeList2 = new DevExpress.XtraTreeList.TreeList();
			this.tlcStore = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
			this.SuspendLayout();
			// 
			// treeList2
			// 
			this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcStore});
			this.treeList2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeList2.Location = new System.Drawing.Point(0, 0);
			this.treeList2.Name = "treeList2";
			this.treeList2.OptionsBehavior.Editable = false;
			this.treeList2.OptionsView.ShowHorzLines = false;
			this.treeList2.OptionsView.ShowIndicator = false;
			this.treeList2.Size = new System.Drawing.Size(251, 232);
			this.treeList2.StateImageList = this.imageList1;
			this.treeList2.TabIndex = 14;
			this.treeList2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList2_MouseDown);
			this.treeList2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList2_KeyDown);
			this.treeList2.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList2_GetStateImage);
			// 
			// tlcStore
			// 
			this.tlcStore.Caption = "Store";
			this.tlcStore.FieldName = "Store";
			this.tlcStore.MinWidth = 27;
			this.tlcStore.Name = "tlcStore";
			this.tlcStore.Visible = true;
			this.tlcStore.VisibleIndex = 0;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			// 
			// DwStoreTree
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeList2);
			this.Name = "DwStoreTree";
			this.Size = new System.Drawing.Size(251, 232);
			((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * A user control that shows a checkable three-level tree, "All Departments" over departments over
 * subdepartments, loaded from department_dim and subdepartment_dim. Each node's check state lives
 * in its Tag as a boxed CheckState, and a null Tag counts as unchecked. Clicking the state image
 * or pressing Space toggles a node, pushes that state down to every descendant and recomputes each
 * ancestor as checked, unchecked or indeterminate. CheckedSubdepartmentKeys and
 * CheckedDepartmentNames read the tags back into comma-separated strings, and CheckSubdepartments
 * applies a key list the other way. LoadDepartments must run first; CheckSubdepartments returns at
 * once while there is no data source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using WELVANIX.Data;

namespace CydeRex.Shared
{
    public class DwDepartmentTree : UserControl
    {
        private DevExpress.XtraTreeList.TreeList treeList1;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDepartment;
        /// <summary>
        /// State images 0, 1 and 2 are drawn for Unchecked, Checked and Indeterminate, as mapped in
        /// treeList1_GetStateImage.
        /// </summary>
        private ImageList imageList1;

        public DwDepartmentTree()
        {
            InitializeComponent();
        }

        private void treeList1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space && treeList1.FocusedNode != null)
                SetCheckedNode(treeList1.FocusedNode);
        }

        private void treeList1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a left click on the check image toggles the node; clicks on the text just
                // select it.
                TreeListHitInfo hitInfo = treeList1.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.HitInfoType == HitInfoType.StateImage)
                    SetCheckedNode(hitInfo.Node);
            }
        }

        private void treeList1_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            CheckState check = GetCheckState(e.Node.Tag);
            if (check == CheckState.Unchecked)
                e.NodeImageIndex = 0;
            else if (check == CheckState.Checked)
                e.NodeImageIndex = 1;
            else e.NodeImageIndex = 2;
        }

        /// <summary>
        /// Unchecked and indeterminate both become Checked, and Checked becomes Unchecked.
        /// BeginUpdate and EndUpdate wrap the changes to children and ancestors so the tree redraws
        /// once.
        /// </summary>
        private void SetCheckedNode(TreeListNode node)
        {
            CheckState check = GetCheckState(node.Tag);
            if (check == CheckState.Indeterminate || check == CheckState.Unchecked)
                check = CheckState.Checked;
            else check = CheckState.Unchecked;

            node.TreeList.BeginUpdate();
            node.Tag = check;
            SetCheckedChildNodes(node, check);
            SetCheckedParentNodes(node, check);
            node.TreeList.EndUpdate();
        }

        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Recurses to every depth, so checking a department sets all of its subdepartments.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].Tag = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// The parent takes the new state if every sibling now has it, and Indeterminate otherwise;
        /// this repeats up to the root. For example, checking subdepartment A while its sibling B
        /// is unchecked makes their department Indeterminate, and ALL then sees a child that
        /// differs from Checked and also becomes Indeterminate.
        /// </summary>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                bool b = false;
                CheckState state;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    if (node.ParentNode.Nodes[i].Tag == null)
                        state = CheckState.Unchecked;
                    else state = (CheckState)node.ParentNode.Nodes[i].Tag;

                    if (!check.Equals(state))
                    {
                        // b starts false, so this sets it to true at the first sibling that
                        // differs, and the loop stops there.
                        b = !b;
                        break;
                    }
                }
                node.ParentNode.Tag = b ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        private CheckState GetCheckState(object obj)
        {
            // Any non-null Tag must be a boxed CheckState, or the cast throws.
            if (obj != null) return (CheckState)obj;
            return CheckState.Unchecked;
        }

        public void CheckSubdepartments(string subdepartments)
        {
            if (this.treeList1.DataSource == null) return;

            if (subdepartments == null || subdepartments == "") return;

            // Keys are padded to match the IDs built in LoadDepartments, so "12,345" looks up
            // "S-00012" and "S-00345"; keys with no matching node are skipped.
            string[] arr = subdepartments.Split(',');

            foreach (string s in arr)
            {
                string subdept = string.Format("S-{0}", s.PadLeft(5, '0'));
                TreeListNode node = this.treeList1.FindNodeByFieldValue("ID", subdept);

                // SetCheckedNode toggles, so a subdepartment that is already checked becomes
                // unchecked.
                if (node != null)
                    this.SetCheckedNode(node);
            }
        }

        /// <summary>
        /// IDs are the level prefix plus a five-digit padded key, e.g. department_key 7 gives
        /// "D-00007" with text "Name - 7"; ParentID links subdepartments to departments and
        /// departments to "ALL".
        /// </summary>
        public void LoadDepartments(SqlConnection cn)
        {
            string sql =
            @"
SELECT
	'ALL' AS ID
	,NULL AS ParentId
	,'All Departments' AS Department
	,NULL AS DepartmentKey
	,NULL AS SubdepartmentKey

UNION 

SELECT
	'D-' + RIGHT('00000' + CAST(department_key AS VARCHAR(5)),5) AS ID
	,'ALL' AS ParentID
	,RTRIM(LTRIM(department_name)) + ' - ' + CAST(department_key AS VARCHAR(5)) AS Department
	,department_key AS DepartmentKey
	,NULL AS SubdepartmentKey
FROM
	department_dim

UNION 

SELECT 
	'S-' + RIGHT('00000' + CAST(subdepartment_key AS VARCHAR(5)),5) AS ID
	,'D-' + RIGHT('00000' + CAST(department_key AS VARCHAR(5)),5) AS ParentID
	,RTRIM(LTRIM(subdepartment_name)) + ' - ' + CAST(subdepartment_key AS VARCHAR(5)) AS Department
	,NULL AS DepartmentKey
	,subdepartment_key AS SubdepartmentKey
FROM
	subdepartment_dim


ORDER BY
	ID	

";
            DataTable dt = SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);

            // The DefaultView is bound because the name builders index it by node.Id to reach each
            // node's row.
            this.treeList1.DataSource = dt.DefaultView;
            // ForceInitialize builds the nodes right away so FindNodeByFieldValue can find "ALL";
            // everything is collapsed and then only the root is opened, which shows the department
            // level.
            this.treeList1.ForceInitialize();
            this.treeList1.CollapseAll();
            TreeListNode node = this.treeList1.FindNodeByFieldValue("ID", "ALL");
            if (node != null)
            {
                node.Expanded = true;
            }
        }

        /// <summary>
        /// Same result as CheckedSubdepartmentKeys: subdepartment keys of checked nodes with the
        /// trailing comma removed, or "" when none are checked.
        /// </summary>
        private string GetSelectedSubdepartmentKeys()
        {
            System.Text.StringBuilder sb = new StringBuilder();
            foreach (TreeListNode node in treeList1.Nodes)
                BuildListOfCheckedNodes(node, ref sb, "SubdepartmentKey");

            string list = sb.ToString();
            if (list == "") return list;

            return list.Substring(0, list.Length - 1);
        }

        private string GetSelectedDepartmentNames()
        {
            System.Text.StringBuilder sb = new StringBuilder();

            // select based on checked/indeterminate
            GetSelectedDeptAndSubdeptNames(ref sb);

            string list = sb.ToString();

            // if last character is ',', then remove
            if (list != "" && list.Substring(list.Length - 1, 1) == ",") list = list.Substring(0, list.Length - 1);

            return list;
        }

        /// <summary>
        /// Appends fieldName from every checked node and recurses into all children whatever their
        /// state. DBNull values are skipped, so with "SubdepartmentKey" only subdepartment rows add
        /// to the list, e.g. checked 12 and 40 give "12,40,".
        /// </summary>
        private void BuildListOfCheckedNodes(TreeListNode node, ref StringBuilder sb, string fieldName)
        {

            DataView dv = node.TreeList.DataSource as DataView;
            DataRowView dr = dv[node.Id];
            CheckState check = GetCheckState(node.Tag);

            if (check == CheckState.Checked)
            {
                if (dr.Row[fieldName] != System.DBNull.Value)
                    sb.Append(string.Format("{0},", dr.Row[fieldName]));
            }
            if (node.HasChildren)
            {
                foreach (TreeListNode i in node.Nodes)
                    BuildListOfCheckedNodes(i, ref sb, fieldName);
            }
        }

        /// <summary>
        /// A fully checked root yields just "All Depts". The lookup expects LoadDepartments to have
        /// created the "ALL" node.
        /// </summary>
        private void GetSelectedDeptAndSubdeptNames(ref StringBuilder sb)
        {
            TreeListNode allNode = this.treeList1.FindNodeByFieldValue("ID", "ALL");
            if (this.GetCheckState(allNode.Tag) == CheckState.Checked)
            {
                sb.Append("All Depts");
            }
            else
            {
                foreach (TreeListNode node in treeList1.Nodes)
                    BuildListOfCheckedDeptAndSubdeptNames(node, ref sb);
            }
        }

        /// <summary>
        /// A checked node adds its own name and does not descend. Names of nodes with children are
        /// uppercased and marked with "*", so a fully checked "Bakery - 3" gives "*BAKERY - 3,". An
        /// indeterminate node adds nothing itself but recurses into its children, and an unchecked
        /// node adds nothing.
        /// </summary>
        private void BuildListOfCheckedDeptAndSubdeptNames(TreeListNode node, ref StringBuilder sb)
        {
            DataView dv = treeList1.DataSource as DataView;
            DataRowView dr = dv[node.Id];
            CheckState check = GetCheckState(node.Tag);

            if (check == CheckState.Checked)
            {

                if (dr.Row["Department"] != System.DBNull.Value)
                {
                    if (node.HasChildren)
                        sb.Append(string.Format("*{0},", dr.Row["Department"]).ToUpper());
                    else
                        sb.Append(string.Format("{0},", dr.Row["Department"]));
                }
            }
            else if (check == CheckState.Indeterminate)
            {
                if (node.HasChildren)
                {
                    foreach (TreeListNode i in node.Nodes)
                        BuildListOfCheckedDeptAndSubdeptNames(i, ref sb);
                }
            }
        }

        /// <summary>
        /// Names from GetSelectedDeptAndSubdeptNames with one trailing comma removed; "All Depts"
        /// has none to remove.
        /// </summary>
        public string CheckedDepartmentNames
        {
            get
            {
                System.Text.StringBuilder sb = new StringBuilder();

                // select based on checked/indeterminate
                GetSelectedDeptAndSubdeptNames(ref sb);

                string list = sb.ToString();

                if (list != "")
                {
                    // if last character is ',', then remove
                    if (list.Substring(list.Length - 1, 1) == ",") list = list.Substring(0, list.Length - 1);
                }

                return list;
            }
        }

        /// <summary>
        /// Comma-separated subdepartment keys of all checked nodes, or "" when none are checked.
        /// </summary>
        public string CheckedSubdepartmentKeys
        {
            get
            {
                System.Text.StringBuilder sb = new StringBuilder();
                foreach (TreeListNode node in treeList1.Nodes)
                    BuildListOfCheckedNodes(node, ref sb, "SubdepartmentKey");

                string list = sb.ToString();
                if (list == "") return list;

                return list.Substring(0, list.Length - 1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DwDepartmentTree));
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.tlcDepartment = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcDepartment});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.Size = new System.Drawing.Size(293, 267);
            this.treeList1.StateImageList = this.imageList1;
            this.treeList1.TabIndex = 9;
            this.treeList1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDown);
            this.treeList1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList1_KeyDown);
            this.treeList1.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList1_GetStateImage);
            // 
            // tlcDepartment
            // 
            this.tlcDepartment.Caption = "Department";
            this.tlcDepartment.FieldName = "Department";
            this.tlcDepartment.MinWidth = 27;
            this.tlcDepartment.Name = "tlcDepartment";
            this.tlcDepartment.Visible = true;
            this.tlcDepartment.VisibleIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // DwDepartmentTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList1);
            this.Name = "DwDepartmentTree";
            this.Size = new System.Drawing.Size(293, 267);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

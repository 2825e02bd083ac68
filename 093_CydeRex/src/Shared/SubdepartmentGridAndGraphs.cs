/*
 * Shows a grid of departments with day-by-day and total columns above a bottom panel of Pego
 * charts, and turns a click on a department name into a Drilldown event. The hyperlink editor
 * riDept fires riDept_OpenLink on a single click. That handler reads the focused row's
 * department_key and trimmed department_name and hands them to OnDrilldown, which raises Drilldown
 * to the host. No data source or chart data is set here; the grid, view and chart fields are
 * public for the host to use.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace CydeRex.Shared {
    public class SubdepartmentGridAndGraphs : UserControl {
        private Panel pnlBottomGraph;
        private Splitter splitter3;
        public DevExpress.XtraGrid.GridControl grdSubdept;
        public GridView grdSubDeptView1;
        private GridColumn gcDept;
        private GridColumn gcDeptNum;
        private GridColumn gcMon;
        private GridColumn gcTue;
        private GridColumn gcWed;
        private GridColumn gcThu;
        private GridColumn gcFri;
        private GridColumn gcSat;
        private GridColumn gcSun;
        private GridColumn gcTotal;
        public Gigasoft.ProEssentials.Pego pegoTotal;
        public Gigasoft.ProEssentials.Pego pegoDaily;
        public Gigasoft.ProEssentials.Pego pegoWeekly;
        public RepositoryItemHyperLinkEdit riDept;
        private SplitterControl splitterControl1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;

		#region Ctor

		public SubdepartmentGridAndGraphs()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        #endregion

        private void riDept_OpenLink(object sender, OpenLinkEventArgs e) {
            // A null or DBNull department_key, as on an empty row, raises no event; without this
            // guard the int cast below would throw.
            var ok = grdSubDeptView1.GetRowCellValue(grdSubDeptView1.FocusedRowHandle, gcDeptNum);
            if (ok == null || ok == DBNull.Value)
                return;

            // The unboxing cast requires the cell to hold a boxed int; a long or decimal key would
            // throw InvalidCastException.
            var departmentKey = (int) grdSubDeptView1.GetRowCellValue(
                grdSubDeptView1.FocusedRowHandle, gcDeptNum);
            // Display text is read instead of the raw value, so the name passes through
            // CustomColumnDisplayText and arrives trimmed.
            string departmentName = grdSubDeptView1.GetRowCellDisplayText(grdSubDeptView1.FocusedRowHandle,
                gcDept);
            OnDrilldown(new SubdepartmentGridAndGraphDrilldownEventArgs(departmentKey, departmentName));
        }

        public event EventHandler<SubdepartmentGridAndGraphDrilldownEventArgs> Drilldown;

        /// <summary>
        /// It is virtual, so a subclass can override it to change or suppress raising; with no
        /// subscribers the call does nothing.
        /// </summary>
        public virtual void OnDrilldown(SubdepartmentGridAndGraphDrilldownEventArgs ea) {
            if (Drilldown != null)
                Drilldown(this, ea);
        }

        /// <summary>
        /// Only gcDept text is altered; the numeric columns keep their formatted display text.
        /// </summary>
        private void grdSubDeptView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            // The RepositoryItem is being used in multiple places, so we trim the data here.
            if (e.Column == gcDept) {
                e.DisplayText = e.DisplayText.Trim();
            }
        }

        #region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlBottomGraph = new System.Windows.Forms.Panel();
            this.pegoDaily = new Gigasoft.ProEssentials.Pego();
            this.pegoWeekly = new Gigasoft.ProEssentials.Pego();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.pegoTotal = new Gigasoft.ProEssentials.Pego();
            this.grdSubdept = new DevExpress.XtraGrid.GridControl();
            this.grdSubDeptView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDept = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcDeptNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.pnlBottomGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubdept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDeptView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDept)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottomGraph
            // 
            this.pnlBottomGraph.Controls.Add(this.pegoDaily);
            this.pnlBottomGraph.Controls.Add(this.pegoWeekly);
            this.pnlBottomGraph.Controls.Add(this.splitter3);
            this.pnlBottomGraph.Controls.Add(this.pegoTotal);
            this.pnlBottomGraph.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomGraph.Location = new System.Drawing.Point(0, 235);
            this.pnlBottomGraph.Name = "pnlBottomGraph";
            this.pnlBottomGraph.Size = new System.Drawing.Size(800, 195);
            this.pnlBottomGraph.TabIndex = 13;
            // 
            // pegoDaily
            // 
            this.pegoDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pegoDaily.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pegoDaily.Location = new System.Drawing.Point(0, 0);
            this.pegoDaily.Name = "pegoDaily";
            this.pegoDaily.Size = new System.Drawing.Size(587, 195);
            this.pegoDaily.TabIndex = 0;
            this.pegoDaily.Text = "pegoWeekToDate";
            // 
            // pegoWeekly
            // 
            this.pegoWeekly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pegoWeekly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pegoWeekly.Location = new System.Drawing.Point(0, 0);
            this.pegoWeekly.Name = "pegoWeekly";
            this.pegoWeekly.Size = new System.Drawing.Size(587, 195);
            this.pegoWeekly.TabIndex = 3;
            this.pegoWeekly.Text = "pegoWeekTotal";
            this.pegoWeekly.Visible = false;
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter3.Location = new System.Drawing.Point(587, 0);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(3, 195);
            this.splitter3.TabIndex = 2;
            this.splitter3.TabStop = false;
            // 
            // pegoTotal
            // 
            this.pegoTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.pegoTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pegoTotal.Location = new System.Drawing.Point(590, 0);
            this.pegoTotal.Name = "pegoTotal";
            this.pegoTotal.Size = new System.Drawing.Size(210, 195);
            this.pegoTotal.TabIndex = 1;
            this.pegoTotal.Text = "pegoTotal";
            // 
            // grdSubdept
            // 
            this.grdSubdept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSubdept.Location = new System.Drawing.Point(0, 0);
            this.grdSubdept.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grdSubdept.MainView = this.grdSubDeptView1;
            this.grdSubdept.Name = "grdSubdept";
            this.grdSubdept.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riDept});
            this.grdSubdept.Size = new System.Drawing.Size(800, 235);
            this.grdSubdept.TabIndex = 14;
            this.grdSubdept.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSubDeptView1});
            // 
            // grdSubDeptView1
            // 
            this.grdSubDeptView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDept,
            this.gcDeptNum,
            this.gcMon,
            this.gcTue,
            this.gcWed,
            this.gcThu,
            this.gcFri,
            this.gcSat,
            this.gcSun,
            this.gcTotal});
            this.grdSubDeptView1.GridControl = this.grdSubdept;
            this.grdSubDeptView1.Name = "grdSubDeptView1";
            this.grdSubDeptView1.OptionsCustomization.AllowColumnMoving = false;
            this.grdSubDeptView1.OptionsCustomization.AllowFilter = false;
            this.grdSubDeptView1.OptionsCustomization.AllowGroup = false;
            this.grdSubDeptView1.OptionsCustomization.AllowSort = false;
            this.grdSubDeptView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdSubDeptView1.OptionsView.ShowGroupPanel = false;
            this.grdSubDeptView1.OptionsView.ShowIndicator = false;
            this.grdSubDeptView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdSubDeptView1_CustomColumnDisplayText);
            // 
            // gcDept
            // 
            this.gcDept.AppearanceCell.Options.UseTextOptions = true;
            this.gcDept.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gcDept.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcDept.AppearanceHeader.Options.UseFont = true;
            this.gcDept.Caption = "Dept. Name";
            this.gcDept.ColumnEdit = this.riDept;
            this.gcDept.FieldName = "department_name";
            this.gcDept.Name = "gcDept";
            this.gcDept.Visible = true;
            this.gcDept.VisibleIndex = 1;
            this.gcDept.Width = 150;
            // 
            // riDept
            // 
            this.riDept.Appearance.Options.UseTextOptions = true;
            this.riDept.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.riDept.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.riDept.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.riDept.AutoHeight = false;
            this.riDept.Name = "riDept";
            this.riDept.SingleClick = true;
            this.riDept.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riDept_OpenLink);
            // 
            // gcDeptNum
            // 
            this.gcDeptNum.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcDeptNum.AppearanceHeader.Options.UseFont = true;
            this.gcDeptNum.Caption = "Sd";
            this.gcDeptNum.FieldName = "department_key";
            this.gcDeptNum.Name = "gcDeptNum";
            this.gcDeptNum.OptionsColumn.AllowEdit = false;
            this.gcDeptNum.Visible = true;
            this.gcDeptNum.VisibleIndex = 0;
            this.gcDeptNum.Width = 45;
            // 
            // gcMon
            // 
            this.gcMon.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcMon.AppearanceHeader.Options.UseFont = true;
            this.gcMon.Caption = "Monday";
            this.gcMon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMon.Name = "gcMon";
            this.gcMon.OptionsColumn.AllowEdit = false;
            this.gcMon.Visible = true;
            this.gcMon.VisibleIndex = 2;
            this.gcMon.Width = 57;
            // 
            // gcTue
            // 
            this.gcTue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTue.AppearanceHeader.Options.UseFont = true;
            this.gcTue.Caption = "Tuesday";
            this.gcTue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTue.Name = "gcTue";
            this.gcTue.OptionsColumn.AllowEdit = false;
            this.gcTue.Visible = true;
            this.gcTue.VisibleIndex = 3;
            this.gcTue.Width = 70;
            // 
            // gcWed
            // 
            this.gcWed.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcWed.AppearanceHeader.Options.UseFont = true;
            this.gcWed.Caption = "Wednesday";
            this.gcWed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcWed.Name = "gcWed";
            this.gcWed.OptionsColumn.AllowEdit = false;
            this.gcWed.Visible = true;
            this.gcWed.VisibleIndex = 4;
            this.gcWed.Width = 70;
            // 
            // gcThu
            // 
            this.gcThu.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcThu.AppearanceHeader.Options.UseFont = true;
            this.gcThu.Caption = "Thursday";
            this.gcThu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThu.Name = "gcThu";
            this.gcThu.OptionsColumn.AllowEdit = false;
            this.gcThu.Visible = true;
            this.gcThu.VisibleIndex = 5;
            this.gcThu.Width = 70;
            // 
            // gcFri
            // 
            this.gcFri.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcFri.AppearanceHeader.Options.UseFont = true;
            this.gcFri.Caption = "Friday";
            this.gcFri.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcFri.Name = "gcFri";
            this.gcFri.OptionsColumn.AllowEdit = false;
            this.gcFri.Visible = true;
            this.gcFri.VisibleIndex = 6;
            this.gcFri.Width = 70;
            // 
            // gcSat
            // 
            this.gcSat.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcSat.AppearanceHeader.Options.UseFont = true;
            this.gcSat.Caption = "Saturday";
            this.gcSat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSat.Name = "gcSat";
            this.gcSat.OptionsColumn.AllowEdit = false;
            this.gcSat.Visible = true;
            this.gcSat.VisibleIndex = 7;
            this.gcSat.Width = 70;
            // 
            // gcSun
            // 
            this.gcSun.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcSun.AppearanceHeader.Options.UseFont = true;
            this.gcSun.Caption = "Sunday";
            this.gcSun.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSun.Name = "gcSun";
            this.gcSun.OptionsColumn.AllowEdit = false;
            this.gcSun.Visible = true;
            this.gcSun.VisibleIndex = 8;
            this.gcSun.Width = 70;
            // 
            // gcTotal
            // 
            this.gcTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTotal.AppearanceHeader.Options.UseFont = true;
            this.gcTotal.Caption = "Total";
            this.gcTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotal.Name = "gcTotal";
            this.gcTotal.OptionsColumn.AllowEdit = false;
            this.gcTotal.Visible = true;
            this.gcTotal.VisibleIndex = 9;
            this.gcTotal.Width = 179;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 230);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl1.Size = new System.Drawing.Size(800, 5);
            this.splitterControl1.TabIndex = 15;
            this.splitterControl1.TabStop = false;
            // 
            // SubdepartmentGridAndGraphs
            // 
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.grdSubdept);
            this.Controls.Add(this.pnlBottomGraph);
            this.Name = "SubdepartmentGridAndGraphs";
            this.Size = new System.Drawing.Size(800, 430);
            this.pnlBottomGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSubdept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDeptView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDept)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
    }
}

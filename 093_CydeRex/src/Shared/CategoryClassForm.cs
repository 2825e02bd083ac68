/*
 * Shows a modal picker over five levels of the CategoryClass table: department, sub-department,
 * category, sub-category and class, each in its own grid. Every level is loaded with a
 * SqlDataAdapter over one shared SqlConnection. Focusing a row in one grid reloads the grid below
 * it with rows of the next type whose ids fall in a range taken from the focused row, and clears
 * the deeper grids. On load, an optional section id is resolved through a stored procedure and
 * each level is focused from the top down. After the dialog closes, the caller reads SectionId and
 * FullDescription from the focused class row.
 */
#region using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Text;
using System.Data.SqlClient;
using WELVANIX.UI;

#endregion

namespace CydeRex.Shared
{
	/// <summary>
	/// Lets the user pick a class from the department / category hierarchy.
	/// </summary>
	public class CategoryClassForm : Form
	{
		/// <summary>
		/// Five grid and view pairs, one per level, each bound to the same six CategoryClass
		/// fields; only the Id and description columns are set visible.
		/// </summary>
		private DevExpress.XtraGrid.GridControl deptGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView deptGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colCategoryClassId;
		private DevExpress.XtraGrid.Columns.GridColumn colCategoryClassType;
		private DevExpress.XtraGrid.Columns.GridColumn colEndCategoryClass;
		private DevExpress.XtraGrid.Columns.GridColumn colCategoryClassDept;
		private DevExpress.XtraGrid.Columns.GridColumn colLabelType;
		private DevExpress.XtraGrid.GridControl subDeptGrid;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.GridControl categoryGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView categoryGridView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.GridControl subCatGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView subCatGridView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
		private DevExpress.XtraGrid.GridControl classGrid;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.GroupControl groupControl5;
		private DevExpress.XtraGrid.Views.Grid.GridView subDeptGridView;
		private DevExpress.XtraGrid.Views.Grid.GridView classGridView;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private DevExpress.XtraGrid.Columns.GridColumn colSubDeptCategoryClassId;
		private DevExpress.XtraGrid.Columns.GridColumn colCatCategoryClassId;
		private DevExpress.XtraGrid.Columns.GridColumn subCatCategoryClassId;
		private DevExpress.XtraGrid.Columns.GridColumn colClassCategoryClassId;
		private DevExpress.XtraGrid.Columns.GridColumn colDeptDescr;
		private DevExpress.XtraGrid.Columns.GridColumn colSubDeptDescr;
		private DevExpress.XtraGrid.Columns.GridColumn colCatDescr;
		private DevExpress.XtraGrid.Columns.GridColumn colSubCatDescr;
		private DevExpress.XtraGrid.Columns.GridColumn colClassDescr;
		private DevExpress.XtraEditors.GroupControl subCatGroup;

		#region My Fields

		/// <summary>
		/// Set and opened by the connection-taking constructors, then used by every query in the
		/// form; the parameterless constructor leaves it null, so the Refresh methods need one of
		/// the other constructors first.
		/// </summary>
		private SqlConnection _cn = null;

		/// <summary>
		/// Id of the focused class row, or -1 when the class grid has no rows or no focused row;
		/// the cast assumes CategoryClassId comes back as an int.
		/// </summary>
		public int SectionId
		{
			get
			{
				if(classGridView.FocusedRowHandle < 0 || classGridView.RowCount == 0) return -1;
				else return (int)classGridView.GetFocusedRowCellValue(this.colClassCategoryClassId);
			}
		}

		/// <summary>
		/// Holds only the focused class row's description text, not the names of the levels above
		/// it.
		/// </summary>
		public string FullDescription
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("{0}", classGridView.GetFocusedRowCellDisplayText(this.colClassDescr));
				return sb.ToString();
			}
		}

		#endregion

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// -1 means no section to preselect; only the two-argument constructor sets it, and
		/// Form1_Load reads it.
		/// </summary>
		private int _sectionId = -1;

		public CategoryClassForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Loads departments at once; Form1_Load runs RefreshDepartments again when the form is
		/// shown.
		/// </summary>
		public CategoryClassForm(SqlConnection cn) : this()
		{
			_cn = cn;
			_cn.Open();
			RefreshDepartments();
		}

		/// <summary>
		/// Leaves all loading to Form1_Load, so the grids are filled and then walked down to
		/// sectionId there.
		/// </summary>
		public CategoryClassForm(SqlConnection cn, int sectionId) : this()
		{
			_cn = cn;
			_cn.Open();
			_sectionId = sectionId;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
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
			this.deptGrid = new DevExpress.XtraGrid.GridControl();
			this.deptGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCategoryClassId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCategoryClassType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEndCategoryClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDeptDescr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCategoryClassDept = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLabelType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.subDeptGrid = new DevExpress.XtraGrid.GridControl();
			this.subDeptGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSubDeptCategoryClassId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSubDeptDescr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.categoryGrid = new DevExpress.XtraGrid.GridControl();
			this.categoryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCatCategoryClassId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCatDescr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.subCatGrid = new DevExpress.XtraGrid.GridControl();
			this.subCatGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.subCatCategoryClassId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSubCatDescr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.classGrid = new DevExpress.XtraGrid.GridControl();
			this.classGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colClassCategoryClassId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClassDescr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.subCatGroup = new DevExpress.XtraEditors.GroupControl();
			this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.deptGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deptGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subDeptGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subDeptGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.categoryGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.categoryGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subCatGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subCatGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.classGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.classGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.subCatGroup)).BeginInit();
			this.subCatGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
			this.groupControl5.SuspendLayout();
			this.SuspendLayout();
			// 
			// deptGrid
			// 
			this.deptGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deptGrid.Location = new System.Drawing.Point(2, 20);
			this.deptGrid.MainView = this.deptGridView;
			this.deptGrid.Name = "deptGrid";
			this.deptGrid.Size = new System.Drawing.Size(308, 506);
			this.deptGrid.TabIndex = 0;
			this.deptGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.deptGridView});
			// 
			// deptGridView
			// 
			this.deptGridView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.deptGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.deptGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategoryClassId,
            this.colCategoryClassType,
            this.colEndCategoryClass,
            this.colDeptDescr,
            this.colCategoryClassDept,
            this.colLabelType});
			this.deptGridView.CustomizationFormBounds = new System.Drawing.Rectangle(750, 447, 208, 191);
			this.deptGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.deptGridView.GridControl = this.deptGrid;
			this.deptGridView.Name = "deptGridView";
			this.deptGridView.OptionsBehavior.Editable = false;
			this.deptGridView.OptionsNavigation.UseTabKey = false;
			this.deptGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.deptGridView.OptionsView.ColumnAutoWidth = false;
			this.deptGridView.OptionsView.ShowGroupPanel = false;
			this.deptGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCategoryClassId, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.deptGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.deptGridView_FocusedRowChanged);
			// 
			// colCategoryClassId
			// 
			this.colCategoryClassId.Caption = "Id";
			this.colCategoryClassId.FieldName = "CategoryClassId";
			this.colCategoryClassId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colCategoryClassId.Name = "colCategoryClassId";
			this.colCategoryClassId.Visible = true;
			this.colCategoryClassId.VisibleIndex = 0;
			this.colCategoryClassId.Width = 60;
			// 
			// colCategoryClassType
			// 
			this.colCategoryClassType.Caption = "CategoryClassType";
			this.colCategoryClassType.FieldName = "CategoryClassType";
			this.colCategoryClassType.Name = "colCategoryClassType";
			// 
			// colEndCategoryClass
			// 
			this.colEndCategoryClass.Caption = "EndCategoryClass";
			this.colEndCategoryClass.FieldName = "EndCategoryClass";
			this.colEndCategoryClass.Name = "colEndCategoryClass";
			// 
			// colDeptDescr
			// 
			this.colDeptDescr.Caption = "Descr";
			this.colDeptDescr.FieldName = "CategoryClassDesc";
			this.colDeptDescr.Name = "colDeptDescr";
			this.colDeptDescr.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
			this.colDeptDescr.Visible = true;
			this.colDeptDescr.VisibleIndex = 1;
			this.colDeptDescr.Width = 500;
			// 
			// colCategoryClassDept
			// 
			this.colCategoryClassDept.Caption = "CategoryClassDept";
			this.colCategoryClassDept.FieldName = "CategoryClassDept";
			this.colCategoryClassDept.Name = "colCategoryClassDept";
			// 
			// colLabelType
			// 
			this.colLabelType.Caption = "LabelType";
			this.colLabelType.FieldName = "LabelType";
			this.colLabelType.Name = "colLabelType";
			// 
			// subDeptGrid
			// 
			this.subDeptGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subDeptGrid.Location = new System.Drawing.Point(2, 20);
			this.subDeptGrid.MainView = this.subDeptGridView;
			this.subDeptGrid.Name = "subDeptGrid";
			this.subDeptGrid.Size = new System.Drawing.Size(308, 250);
			this.subDeptGrid.TabIndex = 2;
			this.subDeptGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.subDeptGridView});
			// 
			// subDeptGridView
			// 
			this.subDeptGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubDeptCategoryClassId,
            this.gridColumn2,
            this.gridColumn3,
            this.colSubDeptDescr,
            this.gridColumn5,
            this.gridColumn6});
			this.subDeptGridView.CustomizationFormBounds = new System.Drawing.Rectangle(750, 447, 208, 191);
			this.subDeptGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.subDeptGridView.GridControl = this.subDeptGrid;
			this.subDeptGridView.Name = "subDeptGridView";
			this.subDeptGridView.OptionsBehavior.Editable = false;
			this.subDeptGridView.OptionsNavigation.UseTabKey = false;
			this.subDeptGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.subDeptGridView.OptionsView.ColumnAutoWidth = false;
			this.subDeptGridView.OptionsView.ShowGroupPanel = false;
			this.subDeptGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSubDeptCategoryClassId, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.subDeptGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.subDeptGridView_FocusedRowChanged);
			// 
			// colSubDeptCategoryClassId
			// 
			this.colSubDeptCategoryClassId.Caption = "Id";
			this.colSubDeptCategoryClassId.FieldName = "CategoryClassId";
			this.colSubDeptCategoryClassId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colSubDeptCategoryClassId.Name = "colSubDeptCategoryClassId";
			this.colSubDeptCategoryClassId.Visible = true;
			this.colSubDeptCategoryClassId.VisibleIndex = 0;
			this.colSubDeptCategoryClassId.Width = 60;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "CategoryClassType";
			this.gridColumn2.FieldName = "CategoryClassType";
			this.gridColumn2.Name = "gridColumn2";
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "EndCategoryClass";
			this.gridColumn3.FieldName = "EndCategoryClass";
			this.gridColumn3.Name = "gridColumn3";
			// 
			// colSubDeptDescr
			// 
			this.colSubDeptDescr.Caption = "Descr";
			this.colSubDeptDescr.FieldName = "CategoryClassDesc";
			this.colSubDeptDescr.Name = "colSubDeptDescr";
			this.colSubDeptDescr.Visible = true;
			this.colSubDeptDescr.VisibleIndex = 1;
			this.colSubDeptDescr.Width = 500;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "CategoryClassDept";
			this.gridColumn5.FieldName = "CategoryClassDept";
			this.gridColumn5.Name = "gridColumn5";
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "LabelType";
			this.gridColumn6.FieldName = "LabelType";
			this.gridColumn6.Name = "gridColumn6";
			// 
			// categoryGrid
			// 
			this.categoryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.categoryGrid.Location = new System.Drawing.Point(2, 20);
			this.categoryGrid.MainView = this.categoryGridView;
			this.categoryGrid.Name = "categoryGrid";
			this.categoryGrid.Size = new System.Drawing.Size(308, 226);
			this.categoryGrid.TabIndex = 4;
			this.categoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.categoryGridView});
			// 
			// categoryGridView
			// 
			this.categoryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCatCategoryClassId,
            this.gridColumn8,
            this.gridColumn9,
            this.colCatDescr,
            this.gridColumn11,
            this.gridColumn12});
			this.categoryGridView.CustomizationFormBounds = new System.Drawing.Rectangle(750, 447, 208, 191);
			this.categoryGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.categoryGridView.GridControl = this.categoryGrid;
			this.categoryGridView.Name = "categoryGridView";
			this.categoryGridView.OptionsBehavior.Editable = false;
			this.categoryGridView.OptionsNavigation.UseTabKey = false;
			this.categoryGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.categoryGridView.OptionsView.ColumnAutoWidth = false;
			this.categoryGridView.OptionsView.ShowGroupPanel = false;
			this.categoryGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCatCategoryClassId, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.categoryGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.categoryGridView_FocusedRowChanged);
			// 
			// colCatCategoryClassId
			// 
			this.colCatCategoryClassId.Caption = "Id";
			this.colCatCategoryClassId.FieldName = "CategoryClassId";
			this.colCatCategoryClassId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colCatCategoryClassId.Name = "colCatCategoryClassId";
			this.colCatCategoryClassId.Visible = true;
			this.colCatCategoryClassId.VisibleIndex = 0;
			this.colCatCategoryClassId.Width = 60;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "CategoryClassType";
			this.gridColumn8.FieldName = "CategoryClassType";
			this.gridColumn8.Name = "gridColumn8";
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "EndCategoryClass";
			this.gridColumn9.FieldName = "EndCategoryClass";
			this.gridColumn9.Name = "gridColumn9";
			// 
			// colCatDescr
			// 
			this.colCatDescr.Caption = "Descr";
			this.colCatDescr.FieldName = "CategoryClassDesc";
			this.colCatDescr.Name = "colCatDescr";
			this.colCatDescr.Visible = true;
			this.colCatDescr.VisibleIndex = 1;
			this.colCatDescr.Width = 500;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "CategoryClassDept";
			this.gridColumn11.FieldName = "CategoryClassDept";
			this.gridColumn11.Name = "gridColumn11";
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "LabelType";
			this.gridColumn12.FieldName = "LabelType";
			this.gridColumn12.Name = "gridColumn12";
			// 
			// subCatGrid
			// 
			this.subCatGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subCatGrid.Location = new System.Drawing.Point(2, 20);
			this.subCatGrid.MainView = this.subCatGridView;
			this.subCatGrid.Name = "subCatGrid";
			this.subCatGrid.Size = new System.Drawing.Size(276, 186);
			this.subCatGrid.TabIndex = 6;
			this.subCatGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.subCatGridView});
			// 
			// subCatGridView
			// 
			this.subCatGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.subCatCategoryClassId,
            this.gridColumn14,
            this.gridColumn15,
            this.colSubCatDescr,
            this.gridColumn17,
            this.gridColumn18});
			this.subCatGridView.CustomizationFormBounds = new System.Drawing.Rectangle(750, 447, 208, 191);
			this.subCatGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.subCatGridView.GridControl = this.subCatGrid;
			this.subCatGridView.Name = "subCatGridView";
			this.subCatGridView.OptionsBehavior.Editable = false;
			this.subCatGridView.OptionsNavigation.UseTabKey = false;
			this.subCatGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.subCatGridView.OptionsView.ColumnAutoWidth = false;
			this.subCatGridView.OptionsView.ShowGroupPanel = false;
			this.subCatGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.subCatCategoryClassId, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.subCatGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.subCatGridView_FocusedRowChanged);
			// 
			// subCatCategoryClassId
			// 
			this.subCatCategoryClassId.Caption = "Id";
			this.subCatCategoryClassId.FieldName = "CategoryClassId";
			this.subCatCategoryClassId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.subCatCategoryClassId.Name = "subCatCategoryClassId";
			this.subCatCategoryClassId.Visible = true;
			this.subCatCategoryClassId.VisibleIndex = 0;
			this.subCatCategoryClassId.Width = 60;
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "CategoryClassType";
			this.gridColumn14.FieldName = "CategoryClassType";
			this.gridColumn14.Name = "gridColumn14";
			// 
			// gridColumn15
			// 
			this.gridColumn15.Caption = "EndCategoryClass";
			this.gridColumn15.FieldName = "EndCategoryClass";
			this.gridColumn15.Name = "gridColumn15";
			// 
			// colSubCatDescr
			// 
			this.colSubCatDescr.Caption = "Descr";
			this.colSubCatDescr.FieldName = "CategoryClassDesc";
			this.colSubCatDescr.Name = "colSubCatDescr";
			this.colSubCatDescr.Visible = true;
			this.colSubCatDescr.VisibleIndex = 1;
			this.colSubCatDescr.Width = 500;
			// 
			// gridColumn17
			// 
			this.gridColumn17.Caption = "CategoryClassDept";
			this.gridColumn17.FieldName = "CategoryClassDept";
			this.gridColumn17.Name = "gridColumn17";
			// 
			// gridColumn18
			// 
			this.gridColumn18.Caption = "LabelType";
			this.gridColumn18.FieldName = "LabelType";
			this.gridColumn18.Name = "gridColumn18";
			// 
			// classGrid
			// 
			this.classGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.classGrid.Location = new System.Drawing.Point(2, 20);
			this.classGrid.MainView = this.classGridView;
			this.classGrid.Name = "classGrid";
			this.classGrid.Size = new System.Drawing.Size(276, 290);
			this.classGrid.TabIndex = 8;
			this.classGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.classGridView});
			// 
			// classGridView
			// 
			this.classGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClassCategoryClassId,
            this.gridColumn20,
            this.gridColumn21,
            this.colClassDescr,
            this.gridColumn23,
            this.gridColumn24});
			this.classGridView.CustomizationFormBounds = new System.Drawing.Rectangle(750, 447, 208, 191);
			this.classGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.classGridView.GridControl = this.classGrid;
			this.classGridView.Name = "classGridView";
			this.classGridView.OptionsBehavior.Editable = false;
			this.classGridView.OptionsNavigation.UseTabKey = false;
			this.classGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.classGridView.OptionsView.ColumnAutoWidth = false;
			this.classGridView.OptionsView.ShowGroupPanel = false;
			this.classGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colClassCategoryClassId, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colClassCategoryClassId
			// 
			this.colClassCategoryClassId.Caption = "Id";
			this.colClassCategoryClassId.FieldName = "CategoryClassId";
			this.colClassCategoryClassId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colClassCategoryClassId.Name = "colClassCategoryClassId";
			this.colClassCategoryClassId.Visible = true;
			this.colClassCategoryClassId.VisibleIndex = 0;
			this.colClassCategoryClassId.Width = 60;
			// 
			// gridColumn20
			// 
			this.gridColumn20.Caption = "CategoryClassType";
			this.gridColumn20.FieldName = "CategoryClassType";
			this.gridColumn20.Name = "gridColumn20";
			// 
			// gridColumn21
			// 
			this.gridColumn21.Caption = "EndCategoryClass";
			this.gridColumn21.FieldName = "EndCategoryClass";
			this.gridColumn21.Name = "gridColumn21";
			// 
			// colClassDescr
			// 
			this.colClassDescr.Caption = "Descr";
			this.colClassDescr.FieldName = "CategoryClassDesc";
			this.colClassDescr.Name = "colClassDescr";
			this.colClassDescr.Visible = true;
			this.colClassDescr.VisibleIndex = 1;
			this.colClassDescr.Width = 500;
			// 
			// gridColumn23
			// 
			this.gridColumn23.Caption = "CategoryClassDept";
			this.gridColumn23.FieldName = "CategoryClassDept";
			this.gridColumn23.Name = "gridColumn23";
			// 
			// gridColumn24
			// 
			this.gridColumn24.Caption = "LabelType";
			this.gridColumn24.FieldName = "LabelType";
			this.gridColumn24.Name = "gridColumn24";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.deptGrid);
			this.groupControl1.Location = new System.Drawing.Point(8, 8);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(312, 528);
			this.groupControl1.TabIndex = 10;
			this.groupControl1.Text = "Department";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.subDeptGrid);
			this.groupControl2.Location = new System.Drawing.Point(328, 8);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(312, 272);
			this.groupControl2.TabIndex = 11;
			this.groupControl2.Text = "SubDepartment";
			// 
			// groupControl3
			// 
			this.groupControl3.Controls.Add(this.categoryGrid);
			this.groupControl3.Location = new System.Drawing.Point(328, 288);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(312, 248);
			this.groupControl3.TabIndex = 12;
			this.groupControl3.Text = "Category";
			// 
			// subCatGroup
			// 
			this.subCatGroup.Controls.Add(this.subCatGrid);
			this.subCatGroup.Location = new System.Drawing.Point(648, 8);
			this.subCatGroup.Name = "subCatGroup";
			this.subCatGroup.Size = new System.Drawing.Size(280, 208);
			this.subCatGroup.TabIndex = 13;
			this.subCatGroup.Text = "SubCategory";
			// 
			// groupControl5
			// 
			this.groupControl5.Controls.Add(this.classGrid);
			this.groupControl5.Location = new System.Drawing.Point(648, 224);
			this.groupControl5.Name = "groupControl5";
			this.groupControl5.Size = new System.Drawing.Size(280, 312);
			this.groupControl5.TabIndex = 14;
			this.groupControl5.Text = "Class";
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(744, 544);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(88, 23);
			this.okButton.TabIndex = 15;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(840, 544);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(88, 23);
			this.cancelButton.TabIndex = 16;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// CategoryClassForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(936, 574);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.groupControl5);
			this.Controls.Add(this.subCatGroup);
			this.Controls.Add(this.groupControl3);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.groupControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CategoryClassForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Category Class";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.deptGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deptGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subDeptGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subDeptGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.categoryGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.categoryGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subCatGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subCatGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.classGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.classGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.subCatGroup)).EndInit();
			this.subCatGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
			this.groupControl5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Load

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Shows the form and pumps pending messages so the dialog is drawn before the queries
			// run.
			this.Visible = true;
			Application.DoEvents();

			RefreshDepartments();

			if(_sectionId != -1) GoToSectionId(_sectionId);
		}

		#endregion

		#region Refresh

		/// <summary>
		/// Rebuilds the whole hierarchy: loads every type 10 row into the department grid, then
		/// cascades through RefreshSubDepartments.
		/// </summary>
		public void RefreshDepartments()
		{
			deptGrid.DataSource = null;

			DataTable dt = new DataTable();
			SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM CategoryClass WHERE CategoryClassType=10", _cn);
			da.Fill(dt);

			deptGrid.DataSource = dt;
			RefreshSubDepartments();
		}

		public void RefreshSubDepartments()
		{
			subDeptGrid.DataSource = null;
			categoryGrid.DataSource = null;
			subCatGrid.DataSource = null;
			classGrid.DataSource = null;

			// With no department rows or no focused row, the four lower grids stay cleared.
			if(deptGridView.RowCount > 0 && deptGridView.FocusedRowHandle >= 0)
			{
				int classId = (int)deptGridView.GetFocusedRowCellValue("CategoryClassId");
				int endClassId = (int)deptGridView.GetFocusedRowCellValue("EndCategoryClass");

				DataTable dt = new DataTable();
				// The focused department's id and EndCategoryClass bound the range, e.g. 1000 and
				// 1999 select type 20 rows with ids 1000 through 1999.
				SqlDataAdapter da = new SqlDataAdapter("select * from categoryclass where categoryclasstype=20 and categoryclassid between @classId and @endClassId", _cn);
				da.SelectCommand.Parameters.AddWithValue("@classId", classId);
				da.SelectCommand.Parameters.AddWithValue("@endClassId", endClassId);
				da.Fill(dt);

                // 05/13/25 - Refresh lower levels if focusRowHandle == 0
                bool refreshLowerLevels = subDeptGridView.FocusedRowHandle == 0;

                // The old focus is read before rebinding; if it was row 0, or the new table is
                // empty, RefreshCats runs here, otherwise the lower grids stay cleared until
                // subDeptGridView raises FocusedRowChanged.
                subDeptGrid.DataSource = dt;

                if (refreshLowerLevels || dt.Rows.Count == 0) RefreshCats();
            }
		}

		public void RefreshCats()
		{
			categoryGrid.DataSource = null;
			subCatGrid.DataSource = null;
			classGrid.DataSource = null;

            // After a rebind to fewer rows the old handle can point past the end, so focus is
            // reset to the first row before it is read.
            if (subDeptGridView.FocusedRowHandle >= subDeptGridView.RowCount) subDeptGridView.MoveFirst();
			if(subDeptGridView.RowCount > 0 && subDeptGridView.FocusedRowHandle >= 0)
			{
				int classId = (int)subDeptGridView.GetFocusedRowCellValue("CategoryClassId");
				int endClassId = (int)subDeptGridView.GetFocusedRowCellValue("EndCategoryClass");

				DataTable dt = new DataTable();
				SqlDataAdapter da = new SqlDataAdapter("select * from categoryclass where categoryclasstype=30 and categoryclassid between @classId and @endClassId", _cn);
				da.SelectCommand.Parameters.AddWithValue("@classId", classId);
				da.SelectCommand.Parameters.AddWithValue("@endClassId", endClassId);
				da.Fill(dt);

                // 05/13/25 - Refresh lower levels if focusRowHandle == 0
                bool refreshLowerLevels = categoryGridView.FocusedRowHandle == 0;

                categoryGrid.DataSource = dt;

                if (refreshLowerLevels || dt.Rows.Count == 0) RefreshSubCats();
            }
		}

		public void RefreshSubCats()
		{
            subCatGrid.DataSource = null;
            classGrid.DataSource = null;

            if (categoryGridView.FocusedRowHandle >= categoryGridView.RowCount) categoryGridView.MoveFirst();
			if(categoryGridView.RowCount > 0 && categoryGridView.FocusedRowHandle >= 0)
			{
				int classId = (int)categoryGridView.GetFocusedRowCellValue("CategoryClassId");

				DataTable dt = new DataTable();
				// Unlike the levels above, the range comes only from the category id: id 30000
				// selects type 40 rows with ids 30000 through 30999.
				SqlDataAdapter da = new SqlDataAdapter("select * from categoryclass where categoryclasstype=40 and categoryclassid between @classId and @classId+999", _cn);
				da.SelectCommand.Parameters.AddWithValue("@classId", classId);
				da.Fill(dt);

                // 05/13/25 - Refresh lower levels if focusRowHandle == 0
                bool refreshLowerLevels = subCatGridView.FocusedRowHandle == 0;

                subCatGrid.DataSource = dt;

				if (refreshLowerLevels || dt.Rows.Count == 0) RefreshClasses();
            }
		}

		public void RefreshClasses()
		{
			classGrid.DataSource = null;

            if (subCatGridView.FocusedRowHandle >= subCatGridView.RowCount) subCatGridView.MoveFirst();
			if(subCatGridView.RowCount > 0 && subCatGridView.FocusedRowHandle >= 0)
			{
				int classId = (int)subCatGridView.GetFocusedRowCellValue("CategoryClassId");

				DataTable dt = new DataTable();
				// The class range is 100 ids wide: a sub-category id of 30100 selects type 50 rows
				// with ids 30100 through 30199.
				SqlDataAdapter da = new SqlDataAdapter("select * from categoryclass where categoryclasstype=50 and categoryclassid between @classId and @classId+99", _cn);
				da.SelectCommand.Parameters.AddWithValue("@classId", classId);
				da.Fill(dt);

				classGrid.DataSource = dt;
			}
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Each focus handler reloads just the level below; that method then cascades further
		/// through the refreshLowerLevels check.
		/// </summary>
		private void deptGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			RefreshSubDepartments();
		}

		private void subDeptGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			RefreshCats();
		}

		private void categoryGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			RefreshSubCats();
		}
		
		private void subCatGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			RefreshClasses();
		}

		#endregion

		#region Go To SectionId

		/// <summary>
		/// Walks the stored procedure's result from the department down. Each focus change raises
		/// that view's FocusedRowChanged, which fills the next grid before it is searched, so the
		/// levels must be set in this order. Negative ids are ignored.
		/// </summary>
		public void GoToSectionId(int sectionId)
		{
			if(sectionId < 0) return;

			DataSet ds = new DataSet();
			SqlCommand cmd = new SqlCommand("CategoryClass_WalkBackwardsBySectionId", _cn);
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddWithValue("@sectionId", sectionId);
			SqlDataAdapter da = new SqlDataAdapter(cmd);
			da.Fill(ds);

			// The procedure is expected to return five tables ordered from class up to department,
			// so Tables[4] is the department. If any tables are missing or any level is not
			// found, the user is warned and nothing is focused.
			if(ds.Tables.Count != 5 || ds.Tables[4].Rows.Count == 0 || ds.Tables[3].Rows.Count == 0 || ds.Tables[2].Rows.Count == 0 || ds.Tables[1].Rows.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				Messenger.Show("The category data for this item is incomplete.  Please review carefully and make necessary corrections.", this.ParentForm);
			}
			else
			{
				int classId = (int)ds.Tables[4].Rows[0]["CategoryClassId"];
				int i = deptGridView.LocateByValue(0, this.colCategoryClassId, classId);
				// LocateByValue returns Int32.MinValue when no row matches; the walk then stops
				// and leaves deeper levels at their current focus.
				if(i == Int32.MinValue) return;
				deptGridView.FocusedRowHandle = i;
				// Scrolls the grid so the newly focused row is on screen.
				deptGridView.MakeRowVisible(i, false);

				classId = (int)ds.Tables[3].Rows[0]["CategoryClassId"];
				i = subDeptGridView.LocateByValue(0, this.colSubDeptCategoryClassId, classId);
				if(i == Int32.MinValue) return;
				subDeptGridView.FocusedRowHandle = i;
				subDeptGridView.MakeRowVisible(i, false);

				classId = (int)ds.Tables[2].Rows[0]["CategoryClassId"];
				i = categoryGridView.LocateByValue(0, this.colCatCategoryClassId, classId);
				if(i == Int32.MinValue) return;
				categoryGridView.FocusedRowHandle = i;
				categoryGridView.MakeRowVisible(i, false);

				classId = (int)ds.Tables[1].Rows[0]["CategoryClassId"];
				i = subCatGridView.LocateByValue(0, this.subCatCategoryClassId, classId);
				if(i == Int32.MinValue) return;
				subCatGridView.FocusedRowHandle = i;
				subCatGridView.MakeRowVisible(i, false);

				classId = (int)ds.Tables[0].Rows[0]["CategoryClassId"];
				i = classGridView.LocateByValue(0, this.colClassCategoryClassId, classId);
				if(i == Int32.MinValue) return;
				classGridView.FocusedRowHandle = i;
				classGridView.MakeRowVisible(i, false);
			}
		}

		#endregion

		#region Cancel Button

		/// <summary>
		/// Sets the result explicitly before closing; the same button is also the form's
		/// CancelButton, so Escape ends here too.
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		#endregion

		#region Ok Button

		/// <summary>
		/// Closes with OK even when no class row is focused, in which case the caller sees
		/// SectionId as -1.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#endregion

	}
}

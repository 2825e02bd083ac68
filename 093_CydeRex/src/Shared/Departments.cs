/*
 * A plugin screen for viewing and maintaining departments and their subdepartments in two
 * side-by-side grids. On load it fills the department grid from DepartmentService, and each change
 * of the focused department row reloads the subdepartment grid for that department's id. Toolbar
 * buttons and the clickable id cells open DepartmentForm or SubdepartmentForm as modal dialogs,
 * and only an OK result leads to a service create, save or delete. After that, the grid is either
 * patched in place or reloaded. When the licensed store type is Zaltevel, all editing is switched
 * off before the first load.
 */
using System;
using System.Data;
using System.Windows.Forms;

using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;

using DevExpress.XtraEditors.Controls;

using CydeRex;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Args;
using CydeRex.UI;

namespace CydeRex.Shared
{
    [Caption("Departments"),
    SmallImage("cabinet"),
    SecurityRole("Setup"),
    StartArgsType(typeof(DepartmentsStartArgs))]
    public partial class Departments : WELVANIX.UI.PluginModule
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem newDeptButton;
        private DevExpress.XtraBars.BarButtonItem deleteDeptButton;
        private DevExpress.XtraBars.BarButtonItem newSubdeptButton;
        private DevExpress.XtraBars.BarButtonItem deleteSubdeptButton;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl deptGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView deptGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeptId;
        private DevExpress.XtraGrid.GridControl subdeptGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView subdeptGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeptName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSubdeptId;
        private DevExpress.XtraGrid.Columns.GridColumn gcSubdeptName;
        /// <summary>
        /// Column bound to the TaxA flag; it uses the shared riBool check editor like the other
        /// flag columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn tcTaxA;
        private DevExpress.XtraGrid.Columns.GridColumn gcTaxB;
        private DevExpress.XtraGrid.Columns.GridColumn gcTaxC;
        private DevExpress.XtraGrid.Columns.GridColumn gcTaxD;
        /// <summary>
        /// Hidden by default: it has no Visible or VisibleIndex set, unlike its sibling tax
        /// columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcTaxE;
        /// <summary>
        /// Bound to the TaxF field but captioned "Discountable" in the grid header.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcTaxF;
        private DevExpress.XtraGrid.Columns.GridColumn gcFoodStamp;
        private DevExpress.XtraGrid.Columns.GridColumn gcTradingStamp;
        private DevExpress.XtraGrid.Columns.GridColumn gcGeneralLedgerId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riDeptId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riSubdeptId;

        private WELVANIX.UI.Controls.XtraGridHelper deptGridHelper;
        private WELVANIX.UI.Controls.XtraGridHelper subdeptGridHelper;
        private DevExpress.XtraGrid.Columns.GridColumn gcWic;
        private DevExpress.XtraGrid.Columns.GridColumn gcMajorGrouping;
        private DevExpress.XtraGrid.Columns.GridColumn gcDepartmentKeyUpcCode;
        /// <summary>
        /// One check-box editor shared by every boolean column in the subdepartment grid; those
        /// columns also have AllowEdit off, so it only displays values.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riBool;

        /// <summary>
        /// Builds the controls and keeps the start args in the inherited Args property; no data is
        /// read here, loading waits for the Load event.
        /// </summary>
        public Departments(DepartmentsStartArgs args)
        {
            InitializeComponent();
            this.Args = args;
        }

        private void Departments_Load(object sender, System.EventArgs e)
        {
            // For this store type the screen becomes read-only: all four create/delete buttons are
            // disabled, both views stop editing, and clearing ColumnEdit removes the hyperlink
            // editors, so clicking an id no longer opens an editor dialog. RefreshData still runs
            // afterwards in either case.
            if (CydeRex.Settings.Licensing.StoreType == StoreType.Zaltevel)
            {
                this.newDeptButton.Enabled = false;
                this.newSubdeptButton.Enabled = false;
                this.deleteDeptButton.Enabled = false;
                this.deleteSubdeptButton.Enabled = false;
                this.deptGridView.OptionsBehavior.Editable = false;
                this.subdeptGridView.OptionsBehavior.Editable = false;
                this.gcDeptId.ColumnEdit = null;
                this.gcSubdeptId.ColumnEdit = null;
            }
            RefreshData();
        }

        /// <summary>
        /// Loads only the department grid; the subdepartment grid is filled through
        /// RefreshSubdepartments when the focused department changes.
        /// </summary>
        private void RefreshData()
        {
            using (new CursorChanger())
            {
                DepartmentService service = new DepartmentService();
                this.deptGrid.DataSource = service.GetDepartments();
            }
        }

        private void RefreshSubdepartments()
        {
            // A negative handle means no data row is focused, for example when the department grid
            // is empty, so the lower grid is cleared instead of queried.
            if (this.deptGridView.FocusedRowHandle < 0)
            {
                this.subdeptGrid.DataSource = null;
                return;
            }
            using (new CursorChanger())
            {
                DepartmentService service = new DepartmentService();
                // The cell value is unboxed straight to short, so the MajorDepartmentId column
                // must hold a short; any other type throws InvalidCastException.
                short deptId = (short)this.deptGridView.GetFocusedRowCellValue(this.gcDeptId);
                this.subdeptGrid.DataSource = service.GetSubDepartmentsByDepartmentId(deptId);
            }
        }

        private void deptGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            RefreshSubdepartments();
        }

        /// <summary>
        /// Returns 0 when no row is focused; the handlers shown check the focused handle themselves
        /// before calling, so 0 is only a fallback.
        /// </summary>
        private short GetFocusedDepartmentId()
        {
            if (this.deptGridView.FocusedRowHandle < 0) return 0;
            return (short)deptGridView.GetFocusedRowCellValue(this.gcDeptId);
        }

        private short GetFocusedSubdepartmentId()
        {
            if (this.subdeptGridView.FocusedRowHandle < 0) return 0;
            return (short)this.subdeptGridView.GetFocusedRowCellValue(this.gcSubdeptId);
        }

        /// <summary>
        /// The dialog edits the freshly loaded entity in place; on OK the entity is saved and only
        /// the name and grouping cells of the focused row are updated, which keeps the current
        /// focus and the subdepartment list unchanged.
        /// </summary>
        private void riDeptId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (deptGridView.FocusedRowHandle < 0) return;
            using (new CursorChanger())
            {
                DepartmentService service = new DepartmentService();
                short id = GetFocusedDepartmentId();
                MajorDepartmentEntity entity = service.GetDepartment(id);
                DepartmentForm editor = new DepartmentForm(entity);
                DialogResult result = editor.ShowDialog(this.ParentForm);
                if (result != DialogResult.OK) return;
                service.SaveDepartment(entity);
                deptGridView.SetFocusedRowCellValue(this.gcDeptName, entity.MajorDepartmentName);
                deptGridView.SetFocusedRowCellValue(this.gcMajorGrouping, entity.MajorGrouping);
            }
        }

        /// <summary>
        /// The dialog runs on a blank entity before any service call, so cancelling touches
        /// nothing. CreateDepartment takes the entity by ref and may hand back a different
        /// instance, which is why the new row is filled from entity after the call.
        /// </summary>
        private void newDeptButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MajorDepartmentEntity entity = new MajorDepartmentEntity();
            DepartmentForm editor = new DepartmentForm(entity);
            DialogResult result = editor.ShowDialog(this.ParentForm);
            if (result != DialogResult.OK) return;
            using (new CursorChanger())
            {
                DepartmentService service = new DepartmentService();
                ServiceResult sresult = service.CreateDepartment(ref entity);
                if (!sresult.Successful)
                {
                    Messenger.Show(sresult.MessagesToString(), this.ParentForm);
                    return;
                }
            }
            // Appends the created department to the DataTable bound to the grid rather than
            // reloading everything from the service.
            DataTable dt = this.deptGrid.DataSource as DataTable;
            DataRow row = dt.NewRow();
            row["MajorDepartmentId"] = entity.MajorDepartmentId;
            row["MajorDepartmentName"] = entity.MajorDepartmentName;
            row["MajorGrouping"] = entity.MajorGrouping;
            dt.Rows.Add(row);
            // Searches from row handle 0 for the new id; int.MinValue is the grid's "not found"
            // handle. Focusing the new row fires FocusedRowChanged, which loads its
            // subdepartments.
            int index = deptGridView.LocateByValue(0, gcDeptId, entity.MajorDepartmentId);
            if (index != int.MinValue)
                deptGridView.FocusedRowHandle = index;
        }

        private void deleteDeptButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (deptGridView.FocusedRowHandle < 0) return;
            short deptId = GetFocusedDepartmentId();
            // The n0 format adds group separators under the current culture, e.g. 1234 shows as
            // "1,234" in en-US.
            DialogResult result = Messenger.AskOkCancel(
                string.Format("Delete department {0:n0}?", deptId),
                this.ParentForm);
            if (result != DialogResult.OK) return;
            using (new CursorChanger())
            {
                DepartmentService service = new DepartmentService();
                ServiceResult sresult = service.DeleteDepartment(deptId);
                if (!sresult.Successful)
                {
                    Messenger.Show(sresult.MessagesToString(), this.ParentForm);
                    return;
                }
                // The row is removed only after the service reports success. The subdepartment
                // grid is then refreshed so it matches whichever department row, if any, is
                // focused after the removal.
                deptGridView.DeleteRow(this.deptGridView.FocusedRowHandle);
                RefreshSubdepartments();
            }
        }

        /// <summary>
        /// Unlike department edits, a saved subdepartment triggers a full reload of the
        /// subdepartment list instead of patching cells.
        /// </summary>
        private void riSubdeptId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (subdeptGridView.FocusedRowHandle < 0) return;
            using (new CursorChanger())
            {
                DepartmentService service = new DepartmentService();
                short id = GetFocusedSubdepartmentId();
                DepartmentEntity entity = service.GetSubdepartment(id, false);
                SubdepartmentForm editor = new SubdepartmentForm(entity);
                DialogResult result = editor.ShowDialog(this.ParentForm);
                if (result != DialogResult.OK) return;
                service.SaveSubdepartment(entity);
                RefreshSubdepartments();                
            }
        }

        private void newSubdeptButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new subdepartment needs a parent, so the handler does nothing without a focused
            // department; the parent id is set on the entity before the dialog opens.
            if (this.deptGridView.FocusedRowHandle < 0) return;
            DepartmentEntity entity = new DepartmentEntity();
            entity.MajorDepartmentId = GetFocusedDepartmentId();
            SubdepartmentForm editor = new SubdepartmentForm(entity);
            DialogResult result = editor.ShowDialog(this.ParentForm);
            if (result != DialogResult.OK) return;
            using (new CursorChanger())
            {
                DepartmentService service = new DepartmentService();
                ServiceResult sresult = service.CreateSubdepartment(ref entity);
                if (!sresult.Successful)
                {
                    Messenger.Show(sresult.MessagesToString(), this.ParentForm);
                    return;
                }
                // Reloads the list so the new subdepartment appears under the focused department.
                RefreshSubdepartments();
            }
        }

        private void deleteSubdeptButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.subdeptGridView.FocusedRowHandle < 0) return;
            short id = GetFocusedSubdepartmentId();
            DialogResult result = Messenger.AskOkCancel(
                string.Format("Delete subdepartment {0}", id),
                this.ParentForm);
            if (result != DialogResult.OK) return;
            using (new CursorChanger())
            {
                DepartmentService service = new DepartmentService();
                ServiceResult sresult = service.DeleteSubdepartment(id);
                if (!sresult.Successful)
                {
                    Messenger.Show(sresult.MessagesToString(), this.ParentForm);
                    return;
                }
                // On success only the local row is removed; the subdepartment list is not
                // reloaded.
                subdeptGridView.DeleteRow(this.subdeptGridView.FocusedRowHandle);
            }
        }

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close is inherited from PluginModule.
            this.Close();
        }
    }
}

/*
 * Shows a read-only grid of code materials and, below it, the spec and stress-table notes of
 * whichever row has focus. The caller picks one binding mode before showing the form:
 * BindToMaterial reports the choice through CodeMaterialId, while BindToPart writes it into a
 * PartViewModel. In both modes the starting row is focused when the form is first shown, and
 * Accept reads the focused row.
 */
namespace ValmeDor.View {
  using DevExpress.XtraEditors;
  using DevExpress.XtraGrid;
  using System.ComponentModel;
  using ValmeDor.Controls;
  using ValmeDor.ViewModels;
  using System.Windows.Forms;
  using DevExpress.XtraGrid.Views.Base;
  using Data;
  using DevExpress.XtraGrid.Views.Grid;

  public partial class CodeLineItemSelectionForm : XtraForm {
    /// <summary>
    /// Null when no row is focused or the focused row is not a CodeMaterial.
    /// </summary>
    int? FocusedMaterialId => materialsGridView.GetFocusedRow() is CodeMaterial material ? (int?)material.material_id : (int?)null;

    /// <summary>
    /// Holds the id passed to BindToMaterial until Accept replaces it with the focused id, so
    /// closing without accepting returns the original id.
    /// </summary>
    public int? CodeMaterialId { get; private set; }

    public CodeLineItemSelectionForm() {
      InitializeComponent();
      materialsGridView.OptionsBehavior.ReadOnly = true;
     cancelBtn.Click += (s, a) => { this.Close(); };

      materialsGridView.FocusedRowObjectChanged += (s, a) => SetFocusedChangeParms();
      materialsGridControl.RedirectMouseWheel();
    }



    private void SetupMaterialGridView() 
    {
      materialsGridView.OptionsFind.AllowFindPanel = true;
      materialsGridView.OptionsView.ColumnAutoWidth = false;
      materialsGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
      materialsGridView.OptionsFind.AlwaysVisible = true;
      materialsGridView.OptionsBehavior.ReadOnly = true;
      materialsGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
      materialsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      materialsGridView.OptionsSelection.EnableAppearanceHideSelection = false;
      materialsGridView.OptionsBehavior.Editable = false;
      materialsGridView.OptionsView.ShowGroupPanel = false;
      materialsGridView.FocusRectStyle = DrawFocusRectStyle.None;
      materialsGridView.OptionsView.BestFitMaxRowCount = 2000;
      // Both columns are looked up by name, so the grid's DataSource has to be set before this
      // runs, as both bind methods do.
      materialsGridView.Columns["MaterialSpec"].BestFit();
      materialsGridView.Columns["Nominal_Composition"].BestFit();
    }

    public void BindToMaterial(int? materialID) {
      resetBtn.Text = "Clear Selection";
      materialsGridControl.DataSource = CodeMaterials.CodeMaterialListForDiv1WithNullMaterial;
      SetupMaterialGridView();
      CodeMaterialId = materialID;
      // The grid rows are searched only once the form is first shown.
      Shown += (s, a) => SelectMaterialId(materialID);

      acceptBtn.Click += (s, a) => {
        CodeMaterialId = FocusedMaterialId;
        Close();
      };
      resetBtn.Click += (s, a) => { SelectMaterialId(null); };
      cancelBtn.Click += (s, a) => { this.Close(); };
    }

    public void BindToPart(PartViewModel partViewModel) {
      materialsGridControl.DataSource = Calc.RefData.CodeMaterialListForDiv1;

      SetupMaterialGridView();

      Shown += (a, b) => {
        // A user override wins over the calculated id. For example, input null and calculated 12
        // focuses 12. If there is no calculated id, nothing is focused, even when an input exists.
        if (partViewModel.CodeMaterialIdCalculated != null) {
          SelectMaterialId(partViewModel.CodeMaterialIdInput.GetValueOrDefault(partViewModel.CodeMaterialIdCalculated.Value));
        }
      };
      acceptBtn.Click += (a, b) => {
        // Choosing the calculated material clears the override rather than storing a copy of it.
        // Any other choice stores both the id and its spec text.
        if (FocusedMaterialId == partViewModel.CodeMaterialIdCalculated) {
          partViewModel.CodeMaterialIdInput = null;
          partViewModel.CodeMaterialSpecInput = null;
        }
        else {
          partViewModel.CodeMaterialIdInput = FocusedMaterialId;
          partViewModel.CodeMaterialSpecInput = materialsGridView.GetFocusedRowCellValue("MaterialSpec")?.ToString();
        }
        Close();
      };
      resetBtn.Click += (a, b) => {
        if (partViewModel.CodeMaterialIdCalculated.HasValue)
          SelectMaterialId(partViewModel.CodeMaterialIdCalculated.Value);
      };
    }

    /// <summary>
    /// Scans the data rows and focuses the first row whose material_id equals the argument; lifted
    /// equality lets null match a row with a null id. When nothing matches, focus stays where it
    /// was.
    /// </summary>
    private void SelectMaterialId(int? materialId) {
      for (int i = 0; i < materialsGridView.DataRowCount; i++) {
        long? materialIdRow = (long?)materialsGridView.GetRowCellValue(i, "material_id");
        if (materialIdRow == materialId) {
          materialsGridView.FocusedRowHandle = i;
          materialsGridView.MakeRowVisible(i);
          break;
        }
      }
    }

    private void SetFocusedChangeParms() {
      // A row with a null material_id has no spec or notes to show, so both are cleared.
      if (!(materialsGridView.GetFocusedRow() is CodeMaterial focusedRow) || focusedRow.material_id == null) {
        this.selectedMatLabel.Text = null;
        this.notesGridControl1.DataSource = null;
      }
      else {
        this.selectedMatLabel.Text = focusedRow?.MaterialSpec + " Notes:";
        this.notesGridControl1.DataSource = focusedRow.StressTableNotes;
      }
    }
  }
}

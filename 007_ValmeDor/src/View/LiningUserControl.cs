/*
 * Shows one lining's settings as a caption and four editors: a material lookup, a lining-type
 * combo, and minimum and nominal thickness fields. The constructor builds the editors and hooks
 * the material change handler. BindData then fills the lookup and the type list before binding
 * each editor. Choosing the material named "None" disables the other three editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using System.ComponentModel;

namespace ValmeDor.View
{
    internal class LiningUserControl : XtraUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private UnitlessLookupEdit materialEdit;
        private MeasurableTextEdit minThicknessEdit;
        private UnitlessImageComboBoxEdit typeEdit;
        private MeasurableTextEdit nomThicknessEdit;
        private LabelControl labelControl1;

        public LiningUserControl()
        {
            this.InitializeComponent();
            // Hooked after InitializeComponent because the editors only exist from then on.
            this.materialEdit.Editor.EditValueChanged += (sender, args) =>
            {
                // A null edit value gives null from the as-cast, which is not "None", so an empty
                // selection leaves the editors enabled; only the exact name "None" disables them.
                var hasMaterial = materialEdit.Editor.EditValue as string != "None";
                typeEdit.Enabled = hasMaterial;
                minThicknessEdit.Enabled = hasMaterial;
                nomThicknessEdit.Enabled = hasMaterial;
            };
        }

        /// <summary>
        /// The material editor binds to the property named by liningMatName on the exchanger view
        /// model. The type and thickness editors bind to named properties of liningViewModel, and
        /// each thickness editor is also given "LengthUom".
        /// </summary>
        internal void BindData(string liningLabelName, string liningMatName, LiningViewModel liningViewModel, ExchViewModel shellTubeViewModel)
        {
            this.labelControl1.Text = liningLabelName;
            SetupMaterialEdit(this.materialEdit);
            // The first item is built from a null string, ahead of the two LiningType values
            // described as Clad and Weld Overlay.
            typeEdit.Editor.Properties.Items.AddRange(new[]
            {
                new ImageComboBoxItem((string)null),
                new ImageComboBoxItem { Value = LiningType.Clad, Description = LiningType.Clad.ToString() },
                new ImageComboBoxItem { Value = LiningType.WeldOverlay, Description = "Weld Overlay" }
            });
            this.materialEdit.BindData(liningMatName, shellTubeViewModel);
            this.typeEdit.BindData("LiningTypeHold", "LiningTypeCalcText", liningViewModel);
            this.minThicknessEdit.BindData("MinimumThicknessHold", "LengthUom", "MinimumThicknessCalc", liningViewModel);
            this.nomThicknessEdit.BindData("NominalThicknessHold", "LengthUom", "NominalThicknessCalc", liningViewModel);
        }

        private void SetupMaterialEdit(UnitlessLookupEdit edit)
        {
            edit.Editor.Properties.DataSource = IocContainer.MaterialSetRepository.CladMaterials;
            edit.Editor.Properties.DisplayMember = "Name";
            // Using Name for both display and value makes the edit value the material name string,
            // which the constructor's handler compares with "None".
            edit.Editor.Properties.ValueMember = "Name";
            edit.Editor.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            edit.Editor.Properties.BestFitRowCount = 30;
            edit.Editor.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // With this flag the 30 drop-down rows act as a limit, so a shorter list gets a
            // shorter popup.
            edit.Editor.Properties.UseDropDownRowsAsMaxCount = true;
            edit.Editor.Properties.DropDownRows = 30;
            
            edit.Editor.Properties.ShowFooter = false;
            edit.Editor.Properties.ShowHeader = false;
        }

        #region Component Designer generated code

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

        private void InitializeComponent()
        {
            this.materialEdit = new ValmeDor.Controls.UnitlessLookupEdit();
            this.minThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.typeEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.nomThicknessEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // materialEdit
            // 
            this.materialEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.materialEdit.CaptionText = "Material";
            this.materialEdit.CausesValidation = false;
            this.materialEdit.DataSource = null;
            this.materialEdit.EditorOffset = 140;
            this.materialEdit.EditorWidth = 120;
            this.materialEdit.IsDataRequired = false;
            this.materialEdit.IsReadOnly = false;
            this.materialEdit.Location = new System.Drawing.Point(3, 24);
            this.materialEdit.Name = "materialEdit";
            this.materialEdit.NullValueText = "Required";
            this.materialEdit.Description = null;
            this.materialEdit.DisplayName = null;
            this.materialEdit.Size = new System.Drawing.Size(290, 20);
            this.materialEdit.TabIndex = 0;
            this.materialEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.materialEdit.ToolTipText = "";
            this.materialEdit.UomConverter = null;
            // 
            // minThicknessEdit
            // 
            this.minThicknessEdit.AllowUomSwitching = true;
            this.minThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.minThicknessEdit.CaptionText = null;
            this.minThicknessEdit.CausesValidation = false;
            this.minThicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.minThicknessEdit.EditorOffset = 140;
            this.minThicknessEdit.EditorWidth = 120;
            this.minThicknessEdit.FormatString = "###0.####";
            this.minThicknessEdit.HideControlWithEmptyNullValue = false;
            this.minThicknessEdit.IsDataRequired = false;
            this.minThicknessEdit.IsReadOnly = false;
            this.minThicknessEdit.Location = new System.Drawing.Point(3, 76);
            this.minThicknessEdit.Name = "minThicknessEdit";
            this.minThicknessEdit.NullValueText = "Required";
            this.minThicknessEdit.Description = null;
            this.minThicknessEdit.DisplayName = null;
            this.minThicknessEdit.Size = new System.Drawing.Size(290, 20);
            this.minThicknessEdit.TabIndex = 2;
            this.minThicknessEdit.ToolTipText = "";
            this.minThicknessEdit.UomText = "";
            this.minThicknessEdit.UseDataAnnotations = true;
            // 
            // typeEdit
            // 
            this.typeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.typeEdit.CaptionText = null;
            this.typeEdit.EditorOffset = 140;
            this.typeEdit.EditorWidth = 120;
            this.typeEdit.IsDataRequired = false;
            this.typeEdit.IsReadOnly = false;
            this.typeEdit.Location = new System.Drawing.Point(3, 50);
            this.typeEdit.Name = "typeEdit";
            this.typeEdit.NullValueText = "Required";
            this.typeEdit.Size = new System.Drawing.Size(290, 20);
            this.typeEdit.TabIndex = 1;
            this.typeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.typeEdit.ToolTipText = "";
            // 
            // nomThicknessEdit
            // 
            this.nomThicknessEdit.AllowUomSwitching = true;
            this.nomThicknessEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.nomThicknessEdit.CaptionText = null;
            this.nomThicknessEdit.CausesValidation = false;
            this.nomThicknessEdit.DataAnnotationDisplayNameDisabled = false;
            this.nomThicknessEdit.EditorOffset = 140;
            this.nomThicknessEdit.EditorWidth = 120;
            this.nomThicknessEdit.FormatString = "###0.####";
            this.nomThicknessEdit.HideControlWithEmptyNullValue = false;
            this.nomThicknessEdit.IsDataRequired = false;
            this.nomThicknessEdit.IsReadOnly = false;
            this.nomThicknessEdit.Location = new System.Drawing.Point(3, 102);
            this.nomThicknessEdit.Name = "nomThicknessEdit";
            this.nomThicknessEdit.NullValueText = "Required";
            this.nomThicknessEdit.Description = null;
            this.nomThicknessEdit.DisplayName = null;
            this.nomThicknessEdit.Size = new System.Drawing.Size(290, 20);
            this.nomThicknessEdit.TabIndex = 3;
            this.nomThicknessEdit.ToolTipText = "";
            this.nomThicknessEdit.UomText = "";
            this.nomThicknessEdit.UseDataAnnotations = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(2, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 15);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "labelControl1";
            // 
            // LiningUserControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.materialEdit);
            this.Controls.Add(this.minThicknessEdit);
            this.Controls.Add(this.typeEdit);
            this.Controls.Add(this.nomThicknessEdit);
            this.Name = "LiningUserControl";
            this.Size = new System.Drawing.Size(312, 128);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

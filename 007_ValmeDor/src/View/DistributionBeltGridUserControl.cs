/*
 * Shows the shell's distribution belts as an editable grid with an add button, a per-row delete
 * button and a unit-dependent caption for the length columns. BindControls fills the type and
 * function combo boxes from enum descriptions, points the grid at the view model's
 * DistributionBelts collection and wires the events. The add and delete handlers change that
 * collection. A data binding feeds the pipeline length unit into DistributorLengthUom. Calling
 * BindControls more than once appends the combo items again and attaches every handler again.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ValmeDor.Properties;
using ValmeDor.ViewModels;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ValmeDor.View
{
    /// <summary>
    /// An user control class for editing <see cref="DistributionBeltViewModel"/>.
    /// </summary>
    public partial class DistributionBeltGridUserControl  : XtraUserControl
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DistributionBeltGridUserControl"/>.
        /// </summary>
        public DistributionBeltGridUserControl()
        {
            InitializeComponent();

            MouseWheelRedirector.Attach(this);
            MouseWheelRedirector.Attach(distBeltGridControl);

            // Lets header captions carry HTML markup.
            distBeltGridView.OptionsView.AllowHtmlDrawHeaders = true; 
        }

        /// <summary>
        /// Gets or sets the height of the header in pixel.
        /// </summary>
        [DefaultValue(20)]
        public int HeaderHeight
        {
            get { return distBeltGridView.ColumnPanelRowHeight; }

            set { distBeltGridView.ColumnPanelRowHeight = value; }
        }

        /// <summary>
        /// Configures functionality of the grid view and data bindings of the controls.
        /// </summary>
        public void BindControls(ShellTubeViewModel shellTubeViewModel, Form form)
        {
            #region Setup controls

            functionComboBox.Items.AddRange(new object[] {
                DistributionBeltFunction.Perforated.Description(),
                DistributionBeltFunction.SlottedVertical.Description(),
                DistributionBeltFunction.SlottedHorizontal.Description(),
            });

            typeComboBox.Items.AddRange(new object[] {
                DistributionBeltType.Horizontal.Description(),
                DistributionBeltType.Vertical.Description(),
                DistributionBeltType.VerticalCenter.Description(),
            });

            // This replaces the designer's BindingSource, so the grid's rows come from the
            // collection that the add and delete handlers below change.
            distBeltGridControl.DataSource = shellTubeViewModel.DistributionBelts;

            distBeltGridView.SetupAutoSizeGridEvents(false);

            #endregion

            #region Setup events

            this.deleteBtnEdit.Click += (sender, args) =>
            {
                // The delete button sits inside a row, so the focused row is the one whose button
                // was clicked; the null check skips the case where no DistributionBeltViewModel
                // row is focused.
                var viewModel = distBeltGridView.GetFocusedRow() as DistributionBeltViewModel;

                if (viewModel != null)
                    shellTubeViewModel.DistributionBelts.Remove(viewModel);
            };

            this.addBtn.Click += (sender, args) =>
            {
               shellTubeViewModel.AddNewDistributionBelt();
            };

            // Manage invalid value
            distBeltGridView.InvalidValueException += (sender, e) =>
            {
                // NoAction suppresses the grid's error prompt, and restoring OldEditValue silently
                // undoes the rejected edit.
                e.ExceptionMode = ExceptionMode.NoAction;
                (sender as GridView).ActiveEditor.EditValue = (sender as GridView).ActiveEditor.OldEditValue;
            };

            distBeltGridView.ShownEditor += (sender, args) =>
            {
                distBeltGridView.ActiveEditor.ContextMenu = new ContextMenu(); // to clear default context menu
            };

            distBeltGridView.CustomDrawCell += (sender, e) =>
            {
                // "Required" is the NullText the designer gives the numeric and function editors,
                // so empty required cells are drawn in red.
                if(e.DisplayText== "Required")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            };



            // With DataSourceUpdateMode.Never, values flow only from the view model to the
            // control. For example, "ft" sets the captions to "in", and any other unit sets them
            // to "mm".
            this.DataBindings.Add("DistributorLengthUom", shellTubeViewModel,
                "PipelineLengthUom.UnitOfMeasure", false, DataSourceUpdateMode.Never);

            #endregion
        }
    }
}

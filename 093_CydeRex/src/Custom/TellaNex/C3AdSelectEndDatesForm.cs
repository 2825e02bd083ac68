/*
 * Shows a dialog that returns one end date, either a typed date or the end date of an offer picked
 * from a grid. The caller passes the offer list to the constructor. The Load handler binds that
 * list to the grid and limits the typed date to yesterday. Once the dialog closes with OK, the
 * caller reads Date, which looks at the controls as they stand at that moment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WELVANIX.UI.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraEditors.Controls;

namespace CydeRex.Custom.TellaNex
{
    public partial class C3AdSelectEndDatesForm : Form
    {

        private List<C3AdDate> _dates = new List<C3AdDate>();

        /// <summary>
        /// Returns midnight of the chosen day. When no radio item is selected, or the value does
        /// not parse, it falls back to today.
        /// </summary>
        public DateTime Date
        {
            get
            {
                Object date;
                DateTime myDate = DateTime.Today;
                Boolean success;

                DateTime returnDate = DateTime.Today;
                if (dateRadioGroup.SelectedIndex == 0)
                {
                    date = specificEndDateEdit.EditValue;
                    // Formatting through MM/dd/yyyy then reparsing drops the time of day; both
                    // steps use the invariant culture so the day and month keep their order.
                    success = DateTime.TryParse(string.Format(CultureInfo.InvariantCulture, "{0:MM/dd/yyyy}", date), CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate);
                    if (success)
                        returnDate = myDate;
                }
                else if (dateRadioGroup.SelectedIndex == 1)
                {
                    // Uses whichever row the grid has focused, which is the row last clicked or
                    // reached by keyboard.
                    date = this.offerEndDatesGridView.GetFocusedRowCellValue(gcEndDate);
                    success = DateTime.TryParse(string.Format(CultureInfo.InvariantCulture, "{0:MM/dd/yyyy}", date), CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate);
                    if (success)
                        returnDate = myDate;
                }
                return returnDate;
            }
        }

        public C3AdSelectEndDatesForm(List<C3AdDate> dates)
        {
            InitializeComponent();
            _dates = dates;
        }

        private void C3AdExportForm_Load(object sender, EventArgs e)
        {
            // If the dialog opens on the 15th, the 14th is both the default and the latest allowed
            // typed date, so today and future days cannot be picked.
            specificEndDateEdit.Properties.MaxValue = DateTime.Today.AddDays(-1);
            specificEndDateEdit.DateTime = DateTime.Today.AddDays(-1);
            this.offerEndDatesGrid.DataSource = this._dates;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void offerEndDatesGridView_DoubleClick(object sender, EventArgs e)
        {
            System.Drawing.Point p = this.offerEndDatesGridView.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.offerEndDatesGridView.CalcHitInfo(p);
            // Double-clicks on headers or on empty grid space are ignored. Only a double-click on
            // a row with a non-negative focused row handle closes the dialog with OK.
            if (!info.InRow) return;
            if (offerEndDatesGridView.FocusedRowHandle < 0) return;
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}

/*
 * Keeps the bare-area and tube-count inputs linked so that whichever one is empty marks the other
 * as required, and releases the form's components on disposal.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValmeDor.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;

namespace ValmeDor.View
{
    internal partial class AirCoolerForm : ExchForm
    {
        #region Handlers of controls events

        private void areaPerBayTB_EditValueChanged(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException for any sender that is not a TextEdit.
            var edit = (TextEdit)sender;
            if (edit.Equals(bareAreaEdit.Editor))
            {
                // A null EditValue and an empty string both count as empty here.
                var emptyArea = String.IsNullOrEmpty(edit.EditValue?.ToString());
                if (emptyArea)
                {
                    tubeCountEdit.Properties.NullValuePrompt = "Required";
                }
                else
                {
                    tubeCountEdit.Properties.NullValuePrompt = null;
                }
            }
            else if (edit.Equals(tubeCountEdit))
            {
                // A blank tube count makes the bare area required, and a filled one clears that.
                bareAreaEdit.IsDataRequired = String.IsNullOrEmpty(edit.EditValue?.ToString());
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

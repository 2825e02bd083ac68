/*
 * Static helpers that show modal prompts over a parent form and return the DialogResult. Plain
 * message boxes go straight to MessageBox.Show with a fixed button set and icon, and the overloads
 * without a caption use Application.ProductName as the title. The input prompts build a dialog
 * form, show it modally, and copy the entered text or date back into the caller's ref argument
 * only when the result is OK. On any other result the caller's value is left exactly as it was
 * passed in. AskStringFromList is the exception: it returns the choice in a tuple instead of
 * through a ref argument.
 */
using System;
using System.Windows.Forms;

namespace WELVANIX.UI
{
	/// <summary>
	/// Every member is static, so the public constructor is never needed to use the helpers.
	/// </summary>
	public class Messenger
    {
        public Messenger()
        {
		}

        public static DialogResult AskOkCancel(string text, Form parentForm)
        {
            return AskOkCancel(text, Application.ProductName, parentForm);
        }

        public static DialogResult AskOkCancel(string text, string caption, Form parentForm)
        {
            return MessageBox.Show(parentForm, text, caption
                                , MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// memoText seeds the form and, on OK, receives memoEdit1's text. The title is set to the
        /// product name. The form is shown through UIController.ShowModalDialog rather than
        /// ShowDialog directly.
        /// </summary>
        public static DialogResult AskOkCancelMemo(string text, string caption, Form parentForm, ref string memoText)
        {
            AskForMemoForm form = new AskForMemoForm(text, memoText);
            form.Text = Application.ProductName;

            DialogResult result = UIController.ShowModalDialog(form, parentForm);

            // Only OK writes back; Cancel or closing the window keeps the caller's memoText.
            if (result == DialogResult.OK)
                memoText = form.memoEdit1.Text;

            return result;
        }

        /// <summary>
        /// Passes a null caption so the overload below falls back to the product name.
        /// </summary>
        public static DialogResult AskOkCancelString(string prompt, Form parentForm, ref string defaultValue)
        {
            return AskOkCancelString(prompt, null, parentForm, ref defaultValue);
        }

        public static DialogResult AskOkCancelString(string prompt, string caption, Form parentForm, ref string defaultValue)
        {
            // The using block disposes the form on return, so valueTextEdit must be read inside
            // it, before the block ends.
            using (AskForStringForm form = new AskForStringForm(prompt, defaultValue))
            {
                // Only null selects the product name; an empty caption is applied as an empty
                // title.
                if (caption == null)
                    form.Text = Application.ProductName;
                else
                    form.Text = caption;

                DialogResult result = form.ShowDialog(parentForm);

                if (result == DialogResult.OK)
                    defaultValue = form.valueTextEdit.Text;

                return result;
            }
        }

        /// <summary>
        /// Same flow as AskOkCancelString, but the DevExpress mask properties go to the form
        /// constructor to shape what can be typed.
        /// </summary>
        public static DialogResult AskOkCancelStringMasked(string prompt, string caption, DevExpress.XtraEditors.Mask.MaskProperties mask, Form parentForm, ref string defaultValue)
        {
            using (AskForStringForm form = new AskForStringForm(prompt, defaultValue, mask))
            {
                if (caption == null)
                    form.Text = Application.ProductName;
                else
                    form.Text = caption;

                DialogResult result = form.ShowDialog(parentForm);

                if (result == DialogResult.OK)
                    defaultValue = form.valueTextEdit.Text;

                return result;
            }
        }

        public static DialogResult AskOkCancelStringPassword(string prompt, string caption, Form parentForm, ref string defaultValue)
        {
            // Same flow as AskOkCancelString, except that "*" is passed to the form constructor as
            // a third argument.
            using (AskForStringForm form = new AskForStringForm(prompt, defaultValue, "*"))
            {
                if (caption == null)
                    form.Text = Application.ProductName;
                else
                    form.Text = caption;
           
                DialogResult result = form.ShowDialog(parentForm);

                if (result == DialogResult.OK)
                    defaultValue = form.valueTextEdit.Text;

                return result;
            }
        }

        /// <summary>
        /// Item1 is the raw dialog result and Item2 is form.SelectedItem only on OK. For example, a
        /// cancelled dialog yields (Cancel, null), so callers must check Item1 before using Item2.
        /// </summary>
        public static Tuple<DialogResult, string> AskStringFromList(string title, System.Collections.Generic.List<string> items, Form parentForm)
        {
            using (CydeRex.Forms.AskStringFormListForm form = new CydeRex.Forms.AskStringFormListForm(title, items))
            {
                DialogResult res = form.ShowDialog(parentForm);
                if (res == DialogResult.OK)
                {
                    DialogResult result = res;
                    string str = form.SelectedItem;
                    return new Tuple<DialogResult, string>(result, str);
                }
                else
                {
                    DialogResult result = res;
                    string str = null;
                    return new Tuple<DialogResult, string>(result, str);
                }
            }
        }

        /// <summary>
        /// Uses the product name as the caption.
        /// </summary>
        public static DialogResult AskYesNo(string text, Form parentForm)
        {
            return AskYesNo(text, Application.ProductName, parentForm);
        }

        public static DialogResult AskYesNo(string text, string caption, Form parentForm)
        {
            return MessageBox.Show(parentForm, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// The three-way result means callers must treat Cancel separately from No.
        /// </summary>
        public static DialogResult AskYesNoCancel(string text, Form parentForm)
        {
            return MessageBox.Show(parentForm, text, Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        public static DialogResult AskYesNoCancel(string text, string caption, Form parentForm)
        {
            return MessageBox.Show(parentForm, text, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Information icon with a single OK button; there is no choice to report, so the result is
        /// not returned.
        /// </summary>
        public static void Show(string text, string caption, Form parentForm)
        {
            MessageBox.Show(parentForm, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Show(string text, Form parentForm)
        {
            MessageBox.Show(parentForm, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same as Show, but with the warning icon.
        /// </summary>
        public static void Warn(string text, string caption, Form parentForm)
        {
            MessageBox.Show(parentForm, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Warn(string text, Form parentForm)
        {
            MessageBox.Show(parentForm, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        ///     Launches the Date chooser dialog.
        /// </summary>
        /// <param name="newDate">The date selected bye the user from the dialog.</param>
        public static DialogResult ChooseDate(ref DateTime newDate, string promptMessage, Form parentForm)
        {
            // newDate is not written into the editor here, unlike ChooseDateWithMin; it is only
            // assigned from txtEffDate on OK.
            using (DateChooser dtClr = new DateChooser())
            {
                dtClr.PromptMessage = promptMessage;
                DialogResult res = UIController.ShowModalDialog(dtClr, parentForm);

                if (res == DialogResult.OK)
                    newDate = dtClr.txtEffDate.DateTime;

                return res;
            }
        }

        public static DialogResult ChooseDateWithMin(ref DateTime newDate, string promptMessage, Form parentForm, DateTime minDate)
        {
            using (DateChooser dtClr = new DateChooser())
            {
                // Presets the editor with the caller's date before applying the lower bound from
                // minDate.
                dtClr.txtEffDate.EditValue = newDate;
                dtClr.txtEffDate.Properties.MinValue = minDate;
                dtClr.PromptMessage = promptMessage;
                DialogResult res = UIController.ShowModalDialog(dtClr, parentForm);

                if (res == DialogResult.OK)
                    newDate = dtClr.txtEffDate.DateTime;

                return res;
            }
        }

        /// <summary>
        /// Note the argument order: parentForm comes before promptMessage here, unlike the other
        /// date helpers.
        /// </summary>
        public static DialogResult ChooseDateRange(ref DateTime startDate, ref DateTime endDate, 
            Form parentForm, string promptMessage)
        {
            using (DateChooser dtClr = new DateChooser())
            {
                // Makes the second date label and editor visible so the same chooser can take a
                // range.
                dtClr.lblExpDate.Visible = true;
                dtClr.txtExpDate.Visible = true;
                dtClr.PromptMessage = promptMessage;
                DialogResult res = UIController.ShowModalDialog(dtClr, parentForm);

                // Both dates are assigned together and only on OK. This method does not check that
                // endDate falls after startDate.
                if (res == DialogResult.OK)
                {
                    startDate = dtClr.txtEffDate.DateTime;
                    endDate = dtClr.txtExpDate.DateTime;
                }

                return res;
            }
        }

    }
}

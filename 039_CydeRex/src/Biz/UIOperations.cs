/*
 * Windows Forms helpers that change an item's POS state through the item web service and show the
 * outcome. SendItemToPos looks the item up, asks for confirmation when it is not yet POS valid,
 * sends it, and updates an optional label. ChangePosValid writes the flag and relabels. The
 * shorter overloads fill in defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Biz.Item;


namespace CydeRex.Biz {
    using CydeRex.Store.Biz.WebServices.Schema;
    using CydeRex.Store.Biz.WebServices.Schema.Tables;
	public class UIOperations {
		public static void SendItemToPos(string upc, string source) {
			// A null label means no label is updated after the send.
			SendItemToPos(upc, source, null);
		}

		public static void SendItemToPos(string upc, string source, Label posValidCtrlToUpdate) {
			BooleanFormatter formatter = new BooleanFormatter();
			String format = "PV: {0}";    

			SendItemToPos(upc, source, posValidCtrlToUpdate, formatter, format);
		}

		public static void SendItemToPos(string upc, string source, Label posValidCtrlToUpdate, BooleanFormatter formatter, String format) {
						
			Cursor.Current = Cursors.WaitCursor;
			// The lookup uses the upc as given, dashes included, while the send request strips
			// them.
			ItemEx itemFromStoreDb = WebRefHelper.ItemService.GetItemByUpc(upc);

			if (!itemFromStoreDb.ProductStore.POSValid) {
				string msg = string.Format("Make {0} PosValid before sending to POS?", Utils.FormatUpc(upc));
				DialogResult dialogResult = MessageBox.Show(msg, "Send To POS", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				// Only Cancel aborts. OK goes on to the send without changing the flag here.
				if (dialogResult == DialogResult.Cancel) {
					MessageBox.Show("Item not sent", "Send To Pos", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);					
					return;
				}
			}

			Cursor.Current = Cursors.WaitCursor;
			
			UpdatePosRequest updatePosRequest = new UpdatePosRequest();
			// For example, "012-345" is sent as "012345".
			updatePosRequest.Upc = upc.Replace("-", "");			
			updatePosRequest.Source = source;
			updatePosRequest.User = WebRefHelper.CurrentUserId;


			ResponseStatus responseStatus = WebRefHelper.ItemService.SendItemToPOS(updatePosRequest);
			if (responseStatus.Successful) {
				Utils.PlaySound("PosUpdated.wav");		

				//Update PosValid status if necessary
				if (!itemFromStoreDb.ProductStore.POSValid && posValidCtrlToUpdate != null) {
					// This runs only when the item was not POS valid before the send. It formats
					// true through the supplied formatter and restores the normal control text
					// colour.
					string posValidText = string.Format(formatter, format, true);				
					posValidCtrlToUpdate.Text = posValidText;
					posValidCtrlToUpdate.ForeColor = SystemColors.ControlText;                                 
				}													
			} else {
				// On failure the server's error text is shown and the label is left unchanged.
				MessageBox.Show(string.Format("ERROR: {0}\n\n{1} was not sent to POS.", responseStatus.ErrorMessage, upc));				
			}

			Cursor.Current = Cursors.Default;
		}
	

		public static void ChangePosValid(String upc, Boolean newValue, string source) {
			
			ChangePosValid(upc, newValue, source, null);
		}

		public static void ChangePosValid(string upc, Boolean newValue, string source, Label ctrlToUpdate) {

			// Update DB
			UpdatePosValidRequest request = new UpdatePosValidRequest();
			request.Upc = upc;
			request.UserId = WebRefHelper.CurrentUserId;
			request.PosValid = newValue;
			request.Source = source;
			ResponseStatus status = WebRefHelper.ItemService.UpdatePosValid(request);
			String message = status.Message;

			// On failure the error is shown and the label is not touched.
			if (!status.Successful) {
				message = status.ErrorMessage;
				MessageBox.Show(message, "Change PosValid", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				return;
			}
			
			// Update UI
			String posValidText;
			// This path writes YES or NO itself and does not go through a BooleanFormatter.
			if (newValue) {			
				posValidText = "YES";
			} else {			
				posValidText = "NO";
			}

			// Update UI only if ctrlToUpdate is not NULL
			if (ctrlToUpdate != null) {
				ctrlToUpdate.Text = string.Format("PV: {0}", posValidText);
			}
		}
	}
}

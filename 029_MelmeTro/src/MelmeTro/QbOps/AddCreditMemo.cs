/*
 * Adds a credit memo from request inputs. Exec creates the memo object, opens its connection, runs
 * Add, wraps any failure in an RSBException and closes the connection in finally. Add opens a
 * second connection on a customer object and requires a customer name or id. It then fills
 * addresses, other data and line items, logs the request, and either writes the full request body
 * to a file or connects and pushes the memo. Info returns the operation's description text.
 */
using System;
using nsoftware.InQB;

namespace MelmeTro.QbOps
{
	public class AddCreditMemo : MelmeTro.QbOps.CreditMemoBase, MelmeTro.RSBOperation
	{
		private static string operationName = "addcreditmemo";
		public void Exec(MelmeTro.RSBContext ctx)
		{
			// Created before the try so the finally block can close its connection even when
			// opening fails.
			ECreditMemo creditMemo = new ECreditMemo();
			try
			{
				this.OpenQBConnection(ctx, creditMemo);
				this.Add(ctx, creditMemo);
			}
			catch (Exception ex)
			{
				// Every failure is wrapped again here, including RSBExceptions already raised by
				// Add.
				throw new MelmeTro.Core.RSBException(ex);
			}
			finally
			{
				this.CloseQBConnection(ctx, creditMemo);
			}
		}
		public string Info()
		{
			MelmeTro.Core.TextBuilder info = new MelmeTro.Core.TextBuilder();
			info.Append("<rsb:info                   desc='Adds a Credit Memo in QuickBooks.'>");
			info.Append(MelmeTro.QbOps.QBBase.NS);
			info.Append(MelmeTro.QbOps.QBBase.QBBasic);
			info.Append(MelmeTro.QbOps.QBBase.InWriteToFile);
			info.Append("<input name=customername    desc='Customer name this Credit Memo is to be recorded under. Customer must exist in QuickBooks (in Customer list).'/>");
			info.Append("<input name=customerid      desc='Customer id this Credit Memo is to be recorded under. Customer must exist in QuickBooks (in Customer list).'/>");
			info.Append("<input name=referencenumber       desc='Reference number.'/>");
			info.Append("<input name='outputitem'         desc='The type of item to output. Unless otherwise specified, each output item will be a transaction.' default='transaction' values='transaction,lineitem,linkedtxn'/>");
			info.Append(this.GetInCreditMemoInfo());
			info.Append(MelmeTro.QbOps.QBBase.InCustomField);
			info.Append(MelmeTro.QbOps.CreditMemoBase.OutCreditMemoInfo);
			info.Append("</rsb:info>");
			return info.GetText();
		}
		private void Add(MelmeTro.RSBContext ctx, ECreditMemo QbObj)
		{
			ECustomer eCustomer = new ECustomer();
			try
			{
				this.OpenQBConnection(ctx, eCustomer);
				// Either input is enough; only when both are null or empty is the request
				// rejected.
				if (MelmeTro.Core.StringUtil.IsNullOrEmpty(ctx.GetInput("customername")) && MelmeTro.Core.StringUtil.IsNullOrEmpty(ctx.GetInput("customerid")))
				{
					throw new MelmeTro.Core.RSBException("Customer name or id is missing.");
				}
				QbObj.BillAddress(base.InputAddress(ctx, "billing", eCustomer.GetBillAddress()));
				QbObj.ShipAddress(base.InputAddress(ctx, "shipping", eCustomer.GetShipAddress()));
				this.GetOtherData(ctx, QbObj);
				this.GetItemData(ctx, QbObj);
				this.LogRequest(ctx, QbObj);
				// Any non-empty writetofile value, even "false", selects file output, and custom
				// fields are then never updated.
				if (!MelmeTro.Core.StringUtil.IsNullOrEmpty(ctx.GetInput("writetofile")))
				{
					QbObj.UpdateToQB("FullRequest=True");
					base.WriteToFile(ctx, QbObj.GetBody());
				}
				else
				{
					QbObj.Connect();
					// Custom fields are updated after Connect and before the memo is pushed.
					this.UpdateCustomFields(ctx, QbObj);
					this.PushCreditMemo(ctx, QbObj);
				}
			}
			catch (Exception ex)
			{
				throw new MelmeTro.Core.RSBException(ex);
			}
			finally
			{
				// The customer connection is closed whether the push or file write succeeded or
				// not.
				this.CloseQBConnection(ctx, eCustomer);
			}
		}
		protected internal override int GetJobType()
		{
			return 0;
		}
	}
}

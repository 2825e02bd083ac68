using nsoftware.InQB;
using MelmeTro.InCluster;
using MelmeTro.rsb.rsBase;
using MelmeTro.rsb.rsSql.rsDB;
using rqo40A;

namespace MelmeTro.QbOps
{
	/// <summary>
	/// Adds a Credit Card Charge in QuickBooks.
	/// </summary>
	public class AddCreditCardCharge : CCChargeBase, RSBOperation
	{

		// executes this operation
		public void Exec(RSBContext ctx)
		{
			// Created outside the try so the finally block can always pass it to
			// CloseQBConnection.
			ECCCharge cccharge = new ECCCharge();

			try
			{
				// Establish a connection to QuickBooks
				OpenQBConnection(ctx, cccharge);

				// populate request
				GetData(ctx, cccharge);

				// log this request as it is about to go on
				LogRequest(ctx, cccharge);
				
				// check whether output must go to a file
				bool writetofile = !EngineHelpers.IsEmpty(ctx.GetInput("writetofile"));
					
				// Any non-empty "writetofile" input, even a value like "false", takes the file
				// branch, since only null/empty counts as unset.
				if (!writetofile)
				{
					// Custom fields are updated only after Add succeeds; if Add throws, they are
					// skipped and the finally still closes the connection.
					cccharge.Add();
					UpdateCustomFields(ctx, cccharge);

					// Create Credit Card Charge request and get response
					PushCCCharge(ctx, cccharge);
				}
				else
				{
					// do not create anything in QuickBooks
					cccharge.setfetch("FullRequest=True");
					// FullRequest must be set before Serialize so the file holds the whole request
					// rather than a partial one.
					WriteToFile(ctx, cccharge.Serialize());
				}

			}
			finally
			{
				// Close connection to QuickBooks
				CloseQBConnection(ctx, cccharge);
			}
		}
		
		public string Info()
		{
			TextBuffer xml = new TextBuffer();

			xml.Append(
				"<rsb:info" +
				"             desc='Adds a Credit card charge in QuickBooks.'>"
				);

			xml.Append("<input name='outputitem'         desc='The type of item to output. Unless otherwise specified, each output item will be a transaction.' default='transaction' values='transaction,lineitem,expenseitem'/>");
			xml.Append(NS);
			xml.Append(QBBasic);
			xml.Append(InWriteToFile);
			xml.Append(GetInCCChargeInfo());
			xml.Append(OutCCChargeInfo);

			xml.Append("</rsb:info>");

			return(xml.GetText());

		}

		protected internal override int GetJobType()
		{
			int ret = 0;
			return ret;
		}

	}

}

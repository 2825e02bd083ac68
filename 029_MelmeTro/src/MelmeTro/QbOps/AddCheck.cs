/*
 * Adds a check to QuickBooks through an ECheck component. The connection is opened, the check is
 * filled from context inputs and the request is logged. Then the request is either sent, or, when
 * asked, written to a file as a full request message. Info describes the operation's inputs and
 * outputs as rsb:info markup.
 */
using System;
using System.Text;

namespace MelmeTro.QbOps {
	public class AddCheck : CheckBase, RSBOperation {
		
		public void Exec( RSBContext ctx ) {
			var q = new nsoftware.InQB.ECheck();
			try {
				OpenQBConnection( ctx, q );
				GetData( ctx, q );
				LogRequest( ctx, q );
				// Any non-empty writetofile value takes the file branch, so nothing is sent and no
				// custom fields or output are produced.
				if ( ctx.GetInput( "writetofile" ).IsNullOrEmpty() ) {
					q.DoRequests();
					UpdateCustomFields( ctx, q );
					PushCheck( ctx, q );
				} else {
					// Write request to file instead of sending it to QB
					q.SetRequestMessage( "FullRequest=True" );
					WriteToFile( ctx, q.GetRequestMessages() );
				}
			} finally {
				// Runs even when opening, filling or sending throws.
				CloseQBConnection( ctx, q );
			}
		}

		public String Info() {
			var rsb = new StringBuilder();
			rsb.Append( "<rsb:info                   desc='Adds a Check in QuickBooks.'>" );
			rsb.Append( QBBase.NS );
			rsb.Append( QBBase.QBBasic );
			rsb.Append( QBBase.InWriteToFile );
			rsb.Append( "<input name='outputitem'         desc='The type of item to output. Unless otherwise specified, each output item will be a transaction.' default='transaction' values='transaction,lineitem,expenseitem'/>" );
			rsb.Append( GetInCheckInfo() );
			rsb.Append( QBBase.InCustomField );
			rsb.Append( GetInExpenseLineInfo() );
			rsb.Append( GetInItemLineInfo() );
			rsb.Append( CheckBase.OutCheckInfo );
			rsb.Append( CheckBase.OutExpenseLineInfo );
			rsb.Append( CheckBase.OutItemLineInfo );
			rsb.Append( @"</rsb:info>" );
			var result = rsb.ToString();
			return result;
		}

		/// <summary>
		/// Always returns 0.
		/// </summary>
		protected internal override int GetJobType() {
			int result = 0;
			return result;
		}

	}
}

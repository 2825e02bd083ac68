/*
 * Adds an invoice through the QuickBooks component and describes the inputs the operation accepts.
 * Exec opens a connection on the invoice object, then Add opens a second one on a customer object,
 * fills the invoice from the context inputs, and either submits it or writes its request XML to a
 * file. Each connection is closed in a finally block, so it is released even when the input checks
 * or the add fail.
 */
using System;
using System.Text;
using nsoftware.InQB;

using MelmeTro.QbOps;
using rqo40A;

namespace MelmeTro.QbOps
{
	public class AddInvoice:InvoiceBase, RSBOperation
	{
		static private string OPERATION_NAME = "addinvoice";
		
		/// <summary>
		/// Any exception from opening or adding, including the missing-customer error raised in
		/// Add, reaches the caller wrapped in an OperationFailedEx, and the invoice connection is
		/// still closed afterwards.
		/// </summary>
		public void Exec(RSBContext ctx)
		{
            EInvoice invoice = new EInvoice();
 
            try
            {
                OpenQBConnection(ctx, invoice);                       
                Add(ctx, invoice);
            }
            catch(Exception ex)
            {
                throw new OperationFailedEx(ex);             
            }
            finally
            {
                CloseQBConnection(ctx, invoice);                  
            } 
		}
		
		public string Info()
		{
			// Fragments are appended in order and end with the closing rsb:info tag, so any new
			// input description must be appended before that last append.
			StringBuilder sb = new StringBuilder();
			             
			sb.Append("<rsb:info               desc='Adds an Invoice in QuickBooks.'>");
			sb.Append(QBBase.NS);
			sb.Append(QBBase.QBBasic);
            sb.Append(QBBase.InWriteToFile);
           
			sb.Append("<input name=customername "); 
			sb.Append(" desc='Customer name this invoice is to be recorded under. Customer must exist in QuickBooks (in Customer list). Either customer or customerid must be specified.'/>");			
			sb.Append("<input name=customerid ");
			sb.Append(" desc='Customer id this invoice is to be recorded under. Customer must exist in QuickBooks (in Customer list). Either customer or customerid must be specified.'/>");			

            sb.Append("<input name=referencenumber  ");
			sb.Append(" desc='Reference number.'/>");
			
			sb.Append("<input name='outputitem' ");
			sb.Append("        desc='The type of item to output. Unless otherwise specified, each output item will be a transaction.' ");
			sb.Append("default='transaction' ");
			sb.Append("values='transaction,lineitem,linkedtxn'");
			sb.Append("/>");
			  
            sb.Append(GetInItemLineInfo());
            sb.Append(QBBase.InCustomField);
			sb.Append(OutInvoiceInfo);
			
			 
			sb.Append("</rsb:info>");
			
			string s = sb.ToString();
			return s;
		}
	
		
		private void Add(RSBContext ctx, EInvoice invoice)	
		{ 
			ECustomer customer = new ECustomer();		
			
			try
            {	
                OpenQBConnection(ctx, customer);  
				string customerName = ctx.GetInput("customername");
				string customerId  = ctx.GetInput("customerid");
				
				bool b = IsInEmpty(customerName) && IsInEmpty(customerId);
				if (b)
				{
					throw new OperationFailedEx("Customer name or id is missing.");
				}
				
				// Name takes precedence: when both name and id are given, only the name is set on
				// the customer and the invoice, and the id is ignored.
				b = !IsInEmpty(customerName);
				if (b)
				{
					customer.Name = customerName;
					invoice.CustomerName = customerName;
				}
				else
				{
					customer.Id = customerId;
					invoice.CustomerId = customerId;
				}
				
				// The customer object's billing and shipping addresses are passed to InputAddress
				// together with each input prefix.
				invoice.BillingAddress = InputAddress(ctx, "billing", customer.BillingAddress);
				invoice.ShippingAddress = InputAddress(ctx,"shipping", customer.ShippingAddress);
								     
				b = Misc.IsEmpty(ctx.GetInput("template"));
				if (!b)
				{
					invoice.Template = ctx.GetInput("template");                   
                }
               
                GetOtherData(ctx, invoice);		
                GetItemData(ctx, invoice);
                LogRequest(ctx, invoice);
				
				// Any non-empty writetofile input skips the live add. The request is instead built
				// with FullRequest=True and its XML is written out, so UpdateCustomFields and
				// PushInvoice do not run.
				b = !Misc.IsEmpty(ctx.GetInput("writetofile"));
				if (!b)
				{
					invoice.Add();
                    UpdateCustomFields(ctx, invoice);	
                    PushInvoice(ctx, invoice);
				}
				else
				{
					invoice.Config("FullRequest=True");
					WriteToFile(ctx, invoice.ToXML());
				}
			}
            finally
            {
                // Closes the customer connection opened at the start of Add, separately from the
                // invoice connection that Exec closes.
                CloseQBConnection(ctx, customer);
            }
		}

        /// <summary>
        /// Always returns job type 0.
        /// </summary>
        protected internal override int GetJobType()
        {
            int jobType = 0;
            
            return jobType;
        }
	}
}

using System;
using System.Text;
using nsoftware.InQB;
using RSSBus.Common;
namespace MelmeTro.QbOps{public class AddSalesReceipt:SalesReceiptBase,MIRORELOperation{private static readonly String
OpName="addsalesreceipt" ;public void Exec(MIRORELContext ctx){ESalesReceipt salesReceipt
=new ESalesReceipt();try{{OpenQBConnection(ctx, salesReceipt);AddRecord(ctx, salesReceipt);}}catch
(Exception e){throw new MIRORELException(e);}finally{CloseQBConnection(ctx,salesReceipt);}}public
String Info(){StringBuilder info=new StringBuilder();info.Append(
"<mirorel:info                   desc='Adds a Sales Receipt in QuickBooks.'>");
// The operation info is assembled in a fixed order: the namespace and connection inputs first,
// then this operation's inputs, custom fields, and finally the outputs.
info.Append(NS);info.Append(QBBasic);info.Append(InWriteToFile);info.Append(
"<input name=customername    desc='Customer name the Sales Receipt is to be recorded under. Customer must exist in QuickBooks (in Customer list)'/>"
);info.Append(
"<input name=customerid      desc='Customer id the Sales Receipt is to be recorded under. Customer must exist in QuickBooks (in Customer list)'/>"
);info.Append(
"<input name=referencenumber       desc='Reference number.'/>"
);info.Append(
"<input name='outputitem'         desc='The type of item to output. Unless otherwise specified, each output item will be a transaction.' default='transaction' values='transaction,lineitem'/>"
);info.Append(GetInSalesReceiptInfo());info.Append(InCustomField);info.Append(OutSalesReceiptInfo);
// The closing tag must be appended last, after every input and output element.
info.Append(
"</mirorel:info>");return info.ToString();}private void AddRecord(MIRORELContext ctx,
ESalesReceipt salesReceipt){ECustomer customer=new ECustomer();try{{OpenQBConnection(ctx,
customer);String customerName=ctx.GetInput("customername"),customerId=ctx.GetInput("customerid");
// The name takes precedence: when both inputs are given, only customername is searched and set on
// the receipt, and customerid is ignored. When neither is given, the customer lookup stays empty,
// so its addresses contribute nothing.
if(!Util.IsEmpty(customerName)){customer.SearchByName(customerName);salesReceipt.CustomerName=customerName;
}else{if(!Util.IsEmpty(customerId)){customer.SearchById(customerId);salesReceipt.CustomerId=customerId;
}}salesReceipt.BillingAddress=InputAddress(ctx,"billing",customer.BillingAddress);
// The shipping address follows the same defaulting rule as billing, using the found customer's
// shipping address.
salesReceipt.ShippingAddress=InputAddress(ctx,"shipping",customer.ShippingAddress);
// The request is logged before Add or the file write, so the log shows what was built even if the
// add then fails.
GetOtherData(ctx,salesReceipt);GetItemData(ctx,salesReceipt);LogRequest(ctx,salesReceipt);
// A non-empty writetofile input switches this call from adding to writing only the raw request. In
// that case nothing is added, no custom fields are set and no output item is pushed. FullRequest
// must be set before QBRequest is read, so the file holds the complete request rather than the
// logged form.
if(Util.IsEmpty(ctx.GetInput("writetofile"))){salesReceipt.Add();UpdateCustomFields(ctx,
salesReceipt);PushSalesReceipt(ctx,salesReceipt);}else{salesReceipt.Config("FullRequest=True");
// The customer connection is closed here, separately from the receipt connection, which Exec
// closes in its own finally block.
WriteToFile(ctx,salesReceipt.QBRequest);}}}catch(Exception e){throw new MIRORELException(e);
}finally{CloseQBConnection(ctx,customer);}}protected internal override int GetJobType(){
// A job type of 0 makes LogRequest label the logged request as "Add request".
int type=0;return type;}}}

/*
 * Adds statement charges and time-tracking entries to QuickBooks through the MIRORELContext
 * input/output model. Each operation's Exec creates a fresh entity, opens a QuickBooks connection
 * on it, runs AddRecord and closes the connection in a finally block. AddRecord copies inputs onto
 * the entity with GetData and logs the request. It then either calls Add, attaches custom fields
 * and pushes the result as an output item, or, when a writetofile input is given, writes the full
 * request XML instead of sending it. Info assembles the XML description of accepted inputs and
 * produced outputs from shared fragments.
 */
using System;
using System.Text;
using nsoftware.InQB;
using RSSBus.Common;
namespace MelmeTro.QbOps{public class StatementChargeBase:QBBase{protected internal
virtual String InStatementChargeInfo(){return "<input name=referencenumber             desc='The transaction reference number.'/><input name=customername                desc='The name of the customer on the statement charge.'/><input name=customerid                  desc='The id of the customer on the statement charge.'/><input name=date                        desc='The date of the transaction.'/><input name=itemname                    desc='The item name.'/><input name=itemid                      desc='The item identifier.'/><input name=quantity                    desc='Quantity in stock for this inventory item.'/><input name=unitofmeasure               desc='Unit of measure describing the Quantity.'/><input name=rate                        desc='The unit rate charged for this item.'/><input name=amount                      desc='Total amount for this item.'/><input name=description                 desc='A textual description for the statement charge.'/><input name=accountsreceivable          desc='A reference to the Accounts Receivable account where the money received from this transaction will go.'/><input name=accountsreceivableid        desc='A reference to the Accounts Receivable account where the money received from this transaction will go.'/><input name=class                       desc='A reference to the class of transaction.'/><input name=classid                     desc='A reference to the class of transaction.'/><input name=billeddate                  desc='Date when the customer was billed.'/><input name=duedate                     desc='Date when the payment is due.'/>";}
/// <summary>
/// Static output descriptor, built once and appended by Info after the input fragments. GetData,
/// which follows, copies each input that is non-null onto the matching entity property, so absent
/// inputs leave the entity's defaults; an empty string still counts as present. Unit of measure has
/// no property here and is passed as a "UnitOfMeasure=" config string. Any exception raised while
/// copying is rethrown wrapped in MIRORELException.
/// </summary>
public static String OutStatementChargeInfo="<output name=id                          desc='The unique identifier for this statement charge.'/><output name=txnnumber                   desc='The transaction number.'/><output name=referencenumber             desc='The transaction reference number.'/><output name=customername                desc='The name of the customer on the statement charge.'/><output name=customerid                  desc='The id of the customer on the statement charge.'/><output name=date                        desc='The date of the transaction.'/><output name=itemname                    desc='The item name.'/><output name=itemid                      desc='The item identifier.'/><output name=quantity                    desc='Quantity in stock for this inventory item.'/><output name=unitofmeasure               desc='Unit of measure describing the Quantity.'/><output name=rate                        desc='The unit rate charged for this item.'/><output name=amount                      desc='Total amount for this item.'/><output name=balance                     desc='The unpaid amount for this statement charge.'/><output name=description                 desc='A textual description for the statement charge.'/><output name=accountsreceivable          desc='A reference to the Accounts Receivable account where the money received from this transaction will go.'/><output name=accountsreceivableid        desc='A reference to the Accounts Receivable account where the money received from this transaction will go.'/><output name=class                       desc='A reference to the class of transaction.'/><output name=classid                     desc='A reference to the class of transaction.'/><output name=billeddate                  desc='Date when the customer was billed.'/><output name=duedate                     desc='Date when the payment is due.'/><output name=ispaid                      desc='Indicates whether this statement charge has been paid.'/><output name=timecreated                 desc='The time the statement charge was created.'/><output name=timemodified                desc='The time the statement charge was modified.'/>"
+OutCustomField;protected internal void GetData(MIRORELContext ctx,EStatementCharge
statementcharge){try{{if(ctx.GetInput("referencenumber")!=null){statementcharge.ReferenceNumber=ctx.GetInput("referencenumber");
}if(ctx.GetInput("customername")!=null){statementcharge.CustomerName=ctx.GetInput("customername");
}if(ctx.GetInput("customerid")!=null){statementcharge.CustomerId=ctx.GetInput("customerid");
}if(ctx.GetInput("date")!=null){statementcharge.Date=ctx.GetInput("date");}if(
ctx.GetInput("itemname")!=null){statementcharge.ItemName=ctx.GetInput("itemname");
}if(ctx.GetInput("itemid")!=null){statementcharge.ItemId=ctx.GetInput("itemid");
}if(ctx.GetInput("quantity")!=null){statementcharge.Quantity=ctx.GetInput("quantity");
}if(ctx.GetInput("customerid")!=null){statementcharge.CustomerId=ctx.GetInput("customerid");
}if(ctx.GetInput("unitofmeasure")!=null){statementcharge.Config("UnitOfMeasure="+ctx.GetInput("unitofmeasure"));
}if(ctx.GetInput("rate")!=null){statementcharge.Rate=ctx.GetInput("rate");}if(
ctx.GetInput("amount")!=null){String amount=ctx.GetInput("amount");int separatorIndex=amount.LastIndexOf(".")
;if(!(amount.LastIndexOf(",")<=separatorIndex)){separatorIndex=amount.LastIndexOf(",");}if(separatorIndex==-1){amount+=".00";
}else{if(separatorIndex==amount.Length-1){amount+="00";}else{if(separatorIndex==amount.Length-2){amount+="0";}}}
// The amount is padded so two digits follow its decimal separator, which is whichever of the last
// '.' or last ',' comes later. For example, "12" becomes "12.00", "12." becomes "12.00" and "12.5"
// becomes "12.50". "1,234.5" uses the '.' at index 5 of 7 characters, so it becomes "1,234.50".
// "12,5" uses the ',' at index 2 of 4, so it becomes "12,50". "1,234" is left as is, because three
// digits already follow the comma.
statementcharge.Amount=amount;}if(ctx.GetInput("description")!=null){statementcharge.Description=ctx.GetInput(
"description");}if(ctx.GetInput("accountsreceivable")!=null){statementcharge.AccountsReceivable=ctx.GetInput(
"accountsreceivable");}if(ctx.GetInput("accountsreceivableid")!=null){statementcharge.AccountsReceivableId=ctx.GetInput(
"accountsreceivableid");}if(ctx.GetInput("class")!=null){statementcharge.Class=
ctx.GetInput("class");}if(ctx.GetInput("classid")!=null){statementcharge.ClassId=
ctx.GetInput("classid");}if(ctx.GetInput("billeddate")!=null){statementcharge.BilledDate=ctx.GetInput(
"billeddate");}if(ctx.GetInput("duedate")!=null){statementcharge.DueDate=ctx.GetInput(
"duedate");}}}catch(Exception e){throw new MIRORELException(e);}}protected internal void UpdateCustomFields(MIRORELContext
ctx,EStatementCharge statementcharge){int inputCount=ctx.GetInputCount("customfield_name");
// Custom fields arrive as parallel indexed inputs customfield_name[i] and customfield_value[i].
// Entries with an empty name are skipped, and a null value is stored as "". ExtraEntity is pointed
// at the entity's Id, so this must run after Add, when Id holds the new record's id. AddRecord
// keeps that order.
bool isAllEmpty=true;if(inputCount>0){statementcharge.ExtraEntity=statementcharge.Id;
}for(int i=0;i<inputCount;i++){String thisName=ctx.GetInput("customfield_name",
i);if(!Util.IsEmpty(thisName)){String thisValue=ctx.GetInput("customfield_value",i);thisValue=thisValue
!=null?thisValue:"";statementcharge.SetCustomField(thisName,thisValue);isAllEmpty=false;}}if(!isAllEmpty){
// Set only when at least one named field was applied. The two-argument PushStatementCharge that
// follows delegates with an empty counter string.
statementcharge.ExtraEntity=statementcharge.Id;}}protected internal
void PushStatementCharge(MIRORELContext ctx,EStatementCharge statementcharge){PushStatementCharge(
ctx,statementcharge,"");}protected internal void PushStatementCharge(MIRORELContext
ctx,EStatementCharge statementcharge,String outCounter){try{{LogResponse(ctx,statementcharge
);PushEntity(ctx,statementcharge);
// rows@next receives the caller's counter, which is "" from the short overload. PushItem must come
// after every SetOutput, because it emits the item built from the outputs set so far.
ctx.SetOutput("rows@next",outCounter);ctx.PushItem();}}catch(Exception e){
// PushEntity copies the entity onto outputs but does not push the item itself; PushStatementCharge
// does that afterwards. Several values have no property and are read through Config keys instead.
throw new MIRORELException(e);}}protected internal void PushEntity(MIRORELContext ctx,EStatementCharge
statementcharge){LogResponse(ctx,statementcharge);ctx.SetOutput("id",statementcharge.Id);
// The transaction number is available only through the "TransactionNumber" config key.
ctx.SetOutput("txnnumber",statementcharge.Config("TransactionNumber"));
ctx.SetOutput("referencenumber",statementcharge.ReferenceNumber);ctx.SetOutput("customername",
statementcharge.CustomerName);ctx.SetOutput("customerid",statementcharge.CustomerId
);ctx.SetOutput("date",statementcharge.Date);ctx.SetOutput("itemname",statementcharge.ItemName
);ctx.SetOutput("itemid",statementcharge.ItemId);ctx.SetOutput("quantity",statementcharge.Quantity);
// Read back through the same "UnitOfMeasure" config key that GetData writes with
// "UnitOfMeasure=value".
ctx.SetOutput("unitofmeasure",statementcharge.Config("UnitOfMeasure"
));ctx.SetOutput("rate",statementcharge.Rate);ctx.SetOutput("amount",statementcharge.Amount
);ctx.SetOutput("balance",statementcharge.Balance);ctx.SetOutput("description",
statementcharge.Description);ctx.SetOutput("accountsreceivable",statementcharge.AccountsReceivable
);ctx.SetOutput("accountsreceivableid",statementcharge.AccountsReceivableId);
// ispaid is turned into text by string concatenation. editsequence, timecreated and timemodified
// come from config keys. Custom fields are parsed from the raw QBResponse XML last, so they are
// added to the same output item.
ctx.SetOutput("class",statementcharge.Class);ctx.SetOutput("classid",statementcharge.ClassId
);ctx.SetOutput("billeddate",statementcharge.BilledDate);ctx.SetOutput("duedate",
statementcharge.DueDate);ctx.SetOutput("ispaid",""+statementcharge.IsPaid);ctx.SetOutput(
"editsequence",statementcharge.Config("EditSequence"));ctx.SetOutput("timecreated",
statementcharge.Config("TimeCreated"));ctx.SetOutput("timemodified",statementcharge.Config(
"TimeModified"));ParseCustomField(ctx,statementcharge.QBResponse);}protected
internal void LogRequest(MIRORELContext ctx,EStatementCharge eobj){String logFile=ctx.GetInput(
"logfile");if(!Util.IsEmpty(logFile)){String verbosity=ctx.GetInput("verbosity");if(
Util.IsEmpty(verbosity)){verbosity="2";}String statusPrefix=Util.PadRight(Util.GetTimestamp(),
Util.BufferSpaces);String statusMessage="\r\n"+statusPrefix+"\t"+verbosity+"\t";
// The header line is CRLF, the timestamp padded to BufferSpaces, a tab, the verbosity (default
// "2") and a tab. Job type 1 logs "Update request" with the request XML, and 0 logs "Add request";
// any other type logs only "<operation> request sent". Nothing is written unless the logfile input
// is non-empty. CheckRecordToFile, further down, sets RecordToFile to the given path wrapped in
// double quotes, and only when the input is non-empty.
if(GetJobType()==1){statusMessage+="Update request:\r\n"+eobj.QBRequest
+"\r\n";}else{if(GetJobType()==0){statusMessage+="Add request:\r\n"+eobj.QBRequest
+"\r\n";}else{statusMessage+=Util.GetOperation(this)+" request sent\r\n";}}Util.WriteToLog
(ctx,statusMessage,logFile);}}protected internal void LogResponse(MIRORELContext ctx,
EStatementCharge eobj){String logFile=ctx.GetInput("logfile");if(!Util.IsEmpty(logFile)
){String verbosity=ctx.GetInput("verbosity");if(Util.IsEmpty(verbosity)){verbosity="2";
}String statusPrefix=Util.PadRight(Util.GetTimestamp(),Util.BufferSpaces);Util.WriteToLog(ctx,
"\r\n"+statusPrefix+"\t"+verbosity+"\tResponse:\r\n"+eobj.QBResponse+"\r\n",logFile);
}}protected internal void CheckRecordToFile(MIRORELContext ctx,EStatementCharge eobj)
{String recordToFile=ctx.GetInput("recordtofile");if(!Util.IsEmpty(recordToFile)){eobj.Config
("RecordToFile=\""+recordToFile+"\"");}}}public class AddStatementCharge:StatementChargeBase,
MIRORELOperation{private static readonly String OpName="addstatementcharge";public
void Exec(MIRORELContext ctx){EStatementCharge statementcharge=new EStatementCharge();try{{OpenQBConnection(
ctx,statementcharge);AddRecord(ctx,statementcharge);}}catch(Exception e){throw new MIRORELException(e);}finally{
// The connection is closed in finally, so it also runs when Add or validation throws. Info appends
// namespace, basic QuickBooks inputs, write-to-file inputs, statement charge inputs, custom field
// inputs and then outputs. AddRecord first requires customer name or id, and item name or id,
// throwing before any data is copied.
CloseQBConnection(ctx,statementcharge);}}public String Info(){StringBuilder info=new StringBuilder
();info.Append("<mirorel:info                   desc='Adds a StatementCharge in QuickBooks.'>"
);info.Append(NS);info.Append(QBBasic);info.Append(InWriteToFile);info.Append(InStatementChargeInfo()
);info.Append(InCustomField);info.Append(OutStatementChargeInfo);info.Append("</mirorel:info>"
);return info.ToString();}private void AddRecord(MIRORELContext ctx,EStatementCharge
statementcharge){try{{String customerName=ctx.GetInput("customername"),customerId=ctx.GetInput("customerid"
),itemName=ctx.GetInput("itemname"),itemId=ctx.GetInput("itemid");if(!(HasValue(customerName
)||HasValue(customerId))){throw new MIRORELException("Customer name or id is missing.");}if(!(HasValue(
itemName)||HasValue(itemId))){throw new MIRORELException("Item name or id is missing.");}GetData(
ctx,statementcharge);LogRequest(ctx,statementcharge);if(Util.IsEmpty(ctx.GetInput("writetofile"))){statementcharge.Add();UpdateCustomFields
(ctx,statementcharge);PushStatementCharge(ctx,statementcharge);}else{statementcharge.Config("FullRequest=True");WriteToFile
(ctx,statementcharge.QBRequest);}}}catch(Exception e){throw new MIRORELException(e);}}protected internal
override int GetJobType(){int type=0;return type;}}public class TimeTrackingBase:QBBase
{public const int bsEmpty=0;public const int bsBillable=1;public const int bsNotBillable
=2;public const int bsHasBeenBilled=3;public static String InTimeInfo=
"<input name='billablestatus'           desc='The billing status of this line item. If the billing status is empty (that is, if no billing status appears in QuickBooks), then no BillableStatus value will be returned.' value='bsEmpty,bsBillable,bsNotBillable,bsHasBeenBilled' /><input name='customername'             desc='The Customer property indicates the Customer who has purchased goods or services from the company. Either CustomerId or CustomerName is required if BillableStatus is not bsNotBillable.' /><input name='customerId'               desc='The Customer property indicates the Customer who has purchased goods or services from the company. Either CustomerId or CustomerName is required if BillableStatus is not bsNotBillable.' /><input name='employeeid'               desc='A reference to the employee or subcontractor whose time is being tracked. The person is typically an Employee but may be a Vendor or an \"Other Name\" as well. Name/Id Reference Properties. Either EmployeeId or EmployeeName is required.' /><input name='employeename'             desc='A reference to the employee or subcontractor whose time is being tracked. The person is typically an Employee but may be a Vendor or an \"Other Name\" as well. Name/Id Reference Properties. Either EmployeeId or EmployeeName is required.' /><input name='notes'                    desc='Notes about this transaction.' /><input name='class'                    desc='A reference to the class of transaction.'/><input name='classid'                  desc='A reference to the class of transaction.'/><input name='payrollwageitemid'        desc='A payment scheme, such as \"Regular Pay\", \"Overtime Pay\", etc. This property may only be specified if (1) Employee in fact refers to an employee, and not a vendor or subcontractor, and (2) the \"Use time data to create paychecks\" option is selected for this employee (from within the QuickBooks UI.)' /><input name='payrollwageitemname'      desc='A payment scheme, such as \"Regular Pay\", \"Overtime Pay\", etc. This property may only be specified if (1) Employee in fact refers to an employee, and not a vendor or subcontractor, and (2) the \"Use time data to create paychecks\" option is selected for this employee (from within the QuickBooks UI.)' /><input name='serviceitemid'            desc='The type of work being performed. If a Customer is not specified, ServiceItem is not needed. If BillableStatus is set to bsBillable, then both ServiceItem and Customer are required.' /><input name='serviceitemname'          desc='The type of work being performed. If a Customer is not specified, ServiceItem is not needed. If BillableStatus is set to bsBillable, then both ServiceItem and Customer are required.' />";
/// <summary>
/// Output descriptor for time entries. TimeTrackingBase's GetData, which follows, tests inputs with
/// HasValue rather than a null check, unlike the statement charge version. Class and class id are
/// passed as "ClassName=" and "ClassId=" config strings. The date is passed through NormalizeDate.
/// The customer id input is read under the mixed-case key "customerId".
/// </summary>
public static String OutTimeInfo="<output name='billablestatus'          desc='The billing status of this line item. If the billing status is empty (that is, if no billing status appears in QuickBooks), then no BillableStatus value will be returned.' /><output name='customername'            desc='The name of the customer who has purchased goods or services from the company.' /><output name='customerId'              desc='The ID of the customer who has purchased goods or services from the company.' /><output name='duration'                desc='The duration of time being tracked.Time is represented in hours followed by minutes, with the character \":\" (colon) separating them. For instance, two hours and thirty minutes is represented as \"2:30\".' /><output name='employeeid'              desc='A reference to the employee or subcontractor whose time is being tracked. The person is typically an Employee but may be a Vendor or an \"Other Name\" as well. Name/Id Reference Properties.' /><output name='employeename'            desc='A reference to the employee or subcontractor whose time is being tracked. The person is typically an Employee but may be a Vendor or an \"Other Name\" as well. Name/Id Reference Properties.' /><output name='notes'                   desc='Notes about this transaction.' /><output name='class'                   desc='A reference to the class of transaction.'/><output name='classid'                 desc='A reference to the class of transaction.'/><output name='payrollwageitemid'       desc='A payment scheme, such as \"Regular Pay\", \"Overtime Pay\", etc. This property may only be specified if (1) Employee in fact refers to an employee, and not a vendor or subcontractor, and (2) the \"Use time data to create paychecks\" option is selected for this employee (from within the QuickBooks UI.)' /><output name='payrollwageitemname'     desc='A payment scheme, such as \"Regular Pay\", \"Overtime Pay\", etc. This property may only be specified if (1) Employee in fact refers to an employee, and not a vendor or subcontractor, and (2) the \"Use time data to create paychecks\" option is selected for this employee (from within the QuickBooks UI.)' /><output name='id'                      desc='An Id is an alphanumerical identifier assigned by the server whenever an object is added to QuickBooks. It is guaranteed to be unique across all objects of the same type.' /><output name='serviceitemid'           desc='The type of work being performed. If a Customer is not specified, ServiceItem is not needed. If BillableStatus is set to bsBillable, then both ServiceItem and Customer are required.' /><output name='serviceitemname'         desc='The type of work being performed. If a Customer is not specified, ServiceItem is not needed. If BillableStatus is set to bsBillable, then both ServiceItem and Customer are required.' /><output name='timecreated'             desc='The time the entry was created.' /><output name='timemodified'            desc='The time the entry was modified.' /><output name='date'                    desc='The date of the transaction. The standard formatting for dates is YYYY-MM-DD; i.e., September 2, 2002 is formatted as 2002-09-02. When getting the value of a date property, the date will always be in this format.' />"
+OutCustomField;protected internal void GetData(MIRORELContext ctx,ETimeTracking timeTracking
){if(!Util.IsEmpty(ctx.GetInput("billablestatus"))){String status=ctx.GetInput("billablestatus");
// The billable status is matched by exact, case-sensitive name to the constants 0 to 3. Any other
// non-empty string leaves BillableStatus unchanged.
if(status.Equals("bsEmpty")){timeTracking.BillableStatus=bsEmpty;}else{if(status.Equals(
"bsBillable")){timeTracking.BillableStatus=bsBillable;}else{if(status.Equals("bsNotBillable"
)){timeTracking.BillableStatus=bsNotBillable;}else{if(status.Equals("bsHasBeenBilled"
)){timeTracking.BillableStatus=bsHasBeenBilled;}}}}}if(HasValue(ctx.GetInput("customername"
))){timeTracking.CustomerName=ctx.GetInput("customername");}if(HasValue(ctx.GetInput(
"customerId"))){timeTracking.CustomerId=ctx.GetInput("customerId");}if(HasValue(
ctx.GetInput("duration"))){timeTracking.Duration=ctx.GetInput("duration");}if(
HasValue(ctx.GetInput("employeeid"))){timeTracking.EmployeeId=ctx.GetInput("employeeid"
);}if(HasValue(ctx.GetInput("employeename"))){timeTracking.EmployeeName=ctx.GetInput(
"employeename");}if(HasValue(ctx.GetInput("notes"))){timeTracking.Notes=ctx.GetInput(
"notes");}if(HasValue(ctx.GetInput("class"))){timeTracking.Config("ClassName="
+ctx.GetInput("class"));}if(HasValue(ctx.GetInput("classid"))){timeTracking.Config(
"ClassId="+ctx.GetInput("classid"));}if(HasValue(ctx.GetInput("payrollwageitemid"
))){timeTracking.PayrollWageItemId=ctx.GetInput("payrollwageitemid");}if(HasValue(
ctx.GetInput("payrollwageitemname"))){timeTracking.PayrollWageItemName=ctx.GetInput(
"payrollwageitemname");}if(HasValue(ctx.GetInput("serviceitemid"))){timeTracking.ServiceItemId
=ctx.GetInput("serviceitemid");}if(HasValue(ctx.GetInput("serviceitemname"))){timeTracking.ServiceItemName
=ctx.GetInput("serviceitemname");}if(HasValue(ctx.GetInput("date"))){timeTracking.Date
=NormalizeDate(ctx.GetInput("date"));}}protected internal void UpdateCustomFields
(MIRORELContext ctx,ETimeTracking timeTracking){int inputCount=ctx.GetInputCount("customfield_name"
);bool isAllEmpty=true;if(inputCount>0){timeTracking.ExtraEntity=timeTracking.Id
;}for(int i=0;i<inputCount;i++){String thisName=ctx.GetInput("customfield_name"
,i);if(!Util.IsEmpty(thisName)){String thisValue=ctx.GetInput("customfield_value",i
);thisValue=thisValue!=null?thisValue:"";timeTracking.SetCustomField(thisName,thisValue
);isAllEmpty=false;}}if(!isAllEmpty){timeTracking.ExtraEntity=timeTracking.Id;
}}protected internal void PushTimeTracking(MIRORELContext ctx,ETimeTracking timeTracking
){LogResponse(ctx,timeTracking);switch(timeTracking.BillableStatus){case bsEmpty:
ctx.SetOutput("billablestatus","bsEmpty");break;case bsBillable:ctx.SetOutput("billablestatus"
,"bsBillable");break;case bsNotBillable:ctx.SetOutput("billablestatus","bsNotBillable"
);break;case bsHasBeenBilled:ctx.SetOutput("billablestatus","bsHasBeenBilled");
// A BillableStatus outside 0 to 3 matches no case, so no billablestatus output is written. Class
// and class id are read back through the same config keys GetData sets.
break;}ctx.SetOutput("customername",timeTracking.CustomerName);ctx.SetOutput("customerId"
,timeTracking.CustomerId);ctx.SetOutput("duration",timeTracking.Duration);ctx.SetOutput(
"employeeid",timeTracking.EmployeeId);ctx.SetOutput("employeename",timeTracking.EmployeeName
);ctx.SetOutput("notes",timeTracking.Notes);ctx.SetOutput("class",timeTracking.Config
("ClassName"));ctx.SetOutput("classid",timeTracking.Config("ClassId"));
// date, timecreated and timemodified are output only when non-empty. Unlike the statement charge
// path, PushTimeTracking calls PushItem itself, after custom fields are parsed from the response.
ctx.SetOutput("payrollwageitemid",timeTracking.PayrollWageItemId);ctx.SetOutput(
"payrollwageitemname",timeTracking.PayrollWageItemName);ctx.SetOutput("id",timeTracking.Id
);ctx.SetOutput("serviceitemid",timeTracking.ServiceItemId);ctx.SetOutput("serviceitemname"
,timeTracking.ServiceItemName);if(!Util.IsEmpty(timeTracking.Date)){ctx.SetOutput("date"
,timeTracking.Date);}if(!Util.IsEmpty(timeTracking.Config("TimeCreated"))){ctx.SetOutput
("timecreated",timeTracking.Config("TimeCreated"));}if(!Util.IsEmpty(timeTracking.Config
("TimeModified"))){ctx.SetOutput("timemodified",timeTracking.Config("TimeModified"
));}ParseCustomField(ctx,timeTracking.QBResponse);ctx.PushItem();}protected internal
void LogRequest(MIRORELContext ctx,ETimeTracking eobj){String logFile=ctx.GetInput("logfile"
);if(!Util.IsEmpty(logFile)){String verbosity=ctx.GetInput("verbosity");if(Util.IsEmpty(verbosity
)){verbosity="2";}String statusPrefix=Util.PadRight(Util.GetTimestamp(),Util.BufferSpaces);
// Same header format and job-type branching as the statement charge LogRequest. AddTimeTracking's
// GetJobType returns 0, so it logs "Add request" followed by the request XML.
String statusMessage="\r\n"+statusPrefix+"\t"+verbosity+"\t";if(GetJobType()==
1){statusMessage+="Update request:\r\n"+eobj.QBRequest+"\r\n";
}else{if(GetJobType()==0){statusMessage+="Add request:\r\n"+eobj.QBRequest
+"\r\n";}else{statusMessage+=Util.GetOperation(this)+" request sent\r\n";}}Util.WriteToLog
(ctx,statusMessage,logFile);}}protected internal void LogResponse(MIRORELContext ctx,
ETimeTracking eobj){String logFile=ctx.GetInput("logfile");if(!Util.IsEmpty(logFile)){
// Verbosity defaults to "2" when the input is empty. PushTimeTracking calls this first, so the raw
// response is logged before any outputs are set.
String verbosity=ctx.GetInput("verbosity");if(Util.IsEmpty(verbosity)){verbosity="2";
}String statusPrefix=Util.PadRight(Util.GetTimestamp(),Util.BufferSpaces);Util.WriteToLog(ctx,
"\r\n"+statusPrefix+"\t"+verbosity+"\tResponse:\r\n"+eobj.QBResponse+"\r\n",logFile
);}}}public class AddTimeTracking:TimeTrackingBase,MIRORELOperation{private static
readonly String OpName="addtimetracking";public void Exec(MIRORELContext ctx){ETimeTracking
timeTracking=new ETimeTracking();try{{OpenQBConnection(ctx,timeTracking);AddRecord(ctx,timeTracking);}}catch(Exception
e){throw new MIRORELException(e);}finally{CloseQBConnection(ctx,timeTracking);}}public String Info(){StringBuilder
info=new StringBuilder();info.Append(
"<mirorel:info                   desc='Adds a TimeTracking record to QuickBooks.'>");
// duration is described here and marked required, and date is listed ahead of the shared
// InTimeInfo inputs. GetData reads both inputs even though InTimeInfo does not list them.
info.Append(NS);info.Append(QBBasic);info.Append(InWriteToFile);info.Append("<input name='duration'             desc='The duration of time being tracked. Time is represented in hours followed by minutes, with the character \":\" (colon) separating them. For instance, two hours and thirty minutes is represented as \"2:30\".' required='true' />"
);info.Append("<input name='date'                 desc='The date of the transaction. The standard formatting for dates is YYYY-MM-DD; i.e., September 2, 2002 is formatted as 2002-09-02. When getting the value of a date property, the date will always be in this format.' />"
);info.Append(InTimeInfo);info.Append(InCustomField);info.Append(OutTimeInfo);info.Append(
"</mirorel:info>");return info.ToString();}private void AddRecord(MIRORELContext ctx,ETimeTracking
timeTracking){try{{GetData(ctx,timeTracking);LogRequest(ctx,timeTracking);if(Util.IsEmpty(ctx.GetInput("writetofile"))){timeTracking.Add();
// Custom fields are applied only after Add, so that Id names the new record. In the write-to-file
// branch, FullRequest=True is set before QBRequest is read. Add is never called there and no
// output item is pushed. GetJobType returns 0, which selects the "Add request" wording in
// LogRequest.
UpdateCustomFields(ctx,timeTracking);PushTimeTracking(ctx,timeTracking);}else{timeTracking.Config("FullRequest=True"
);WriteToFile(ctx,timeTracking.QBRequest);}}}catch(Exception e){throw new MIRORELException(e);
}}protected internal override int GetJobType(){int type=0;return type;}}}

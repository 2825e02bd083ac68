/*
 * Moves vendor data between a MIRORELContext's named inputs and outputs and an nsoftware.InQB
 * EVendor, and adds new vendors to QuickBooks. AddVendor.Exec opens the QuickBooks connection and
 * requires a non-blank name. It then runs GetData to copy the inputs onto the EVendor and
 * LogRequest to record the request. After that it either calls Add, writes any custom fields and
 * runs PushVendor to emit the stored vendor as one output item, or, when "writetofile" is given,
 * writes the generated request instead. The connection is closed in a finally block whatever
 * happens, and Info() builds the command's documentation from the static field fragments declared
 * in VendorBase.
 */
using System;
using nsoftware.InQB;
using MelmeTro;

namespace MelmeTro.QbOps {
	//########################################################					Vendor_Base
	/// <summary>Includes variables and methods common to all Vendor operations.</summary>
	public class VendorBase : QBBase {
		#region Command-specific Input/Output
		/// <summary>
		/// Documentation fragment listing the vendor inputs, concatenated into Info(); the two
		/// address sections come from GetInputAddrInfo, once with an empty prefix for the main
		/// address and once with "Shipping".
		/// </summary>
		public static string InVendorInfo =
                    // ePacket fields
                            "<input name=accountnumber             desc='The account number for this vendor.'/>" +
                            "<input name=company                 desc='The name of the company.'/>" +
                            "<input name=contact                 desc='The name of the contact.'/>" +
                            "<input name=creditlimit             desc='The credit limit for this vendor. If it is equal to 0, there is no credit limit.'/>" +
                            "<input name=alternatecontact        desc='The name of the alternate contact.'/>" +
                            "<input name=phone                   desc='The telephone number of the vendor.'/>" +
                            "<input name=fax                     desc='The Fax number of the vendor.'/>" +
                            "<input name=isactive                desc='This boolean property indicates whether this vendor is currently enabled for use by QuickBooks.'/>" +
                            "<input name=alternatephone          desc='The alternate telephone number of the vendor.'/>" +
                            "<input name=firstname               desc='A first name.'/>" +
                            "<input name=middleinitial           desc='A middle initial.'/>" +
                            "<input name=lastname                desc='A last name.'/>" +
                            "<input name=salutation              desc='A saulutation such as Mr, Mrs.'/>" +
                            "<input name=email                   desc='The Email address of the vendor.'/>" +
                            "<input name=notes                   desc='Notes on this vendor.'/>" +
                    // ARAddress fields
                            GetInputAddrInfo("", "Vendor" ) +
                            GetInputAddrInfo("Shipping", "Vendor") +
                    // CheckPayInfo fields
                            "<input name=eligiblefor1099         desc='Boolean indicating whether this vendor is eligible for 1099.'/>" +
                            "<input name=currencyname            desc='Name of the currency code used for this vendor. Requires QBXML Version 8.0 or higher.'/>" +
                            "<input name=currencyid              desc='Id of the currency code used for this vendor. Requires QBXML Version 8.0 or higher.'/>" +
                            "<input name=type                    desc='Type refers to a type of Vendor predefined within QuickBooks.'/>" +
                            "<input name=typeid                  desc='Type refers to a type of Vendor predefined within QuickBooks.'/>" +
                            "<input name=terms                   desc='A reference to terms of payment for this Customer or Vendor.'/>" +
                            "<input name=taxidentity             desc='The Federal Employer Identification Number (EIN); a string that identifies a 1099 recipient to the IRS. This property must be specified for Add operations if EligibleFor1099 is set to true.'/>" +
                            "<input name=salestaxcountry           desc='Identifies the country collecting applicable sales taxes. Only available in international editons of QuickBooks.'/>" +
                            "<input name=nameoncheck             desc='The name to be printed on checks.'/>";
        /// <summary>
        /// Documentation fragment for the outputs PushVendor writes, with both address sections and
        /// the shared custom-field outputs appended at the end.
        /// </summary>
        public static string OutVendorInfo =
                    // ePacket fields
                            "<output name=accountnumber            desc='The account number for this vendor.'/>" +
                            "<output name=id                       desc='The vendor ID.'/>" +
                            "<output name=name                     desc='The name of the vendor.'/>" +
                            "<output name=company                  desc='The company name of the vendor.'/>" +
                            "<output name=contact                  desc='The name of the contact.'/>" +
                            "<output name=creditlimit              desc='The credit limit for this vendor. If it is equal to 0, there is no credit limit.'/>" +
                            "<output name=alternatecontact               desc='The name of the alternate contact.'/>" +
                            "<output name=phone                    desc='The telephone number of the vendor.'/>" +
                            "<output name=fax                      desc='The Fax number of the vendor.'/>" +
                            "<output name=isactive                 desc='This property indicates whether this vendor is currently enabled for use by QuickBooks.'/>" +
                            "<output name=alternatephone                 desc='The alternate telephone number of the vendor.'/>" +
                            "<output name=firstname                desc='A first name.'/>" +
                            "<output name=middleinitial            desc='A middle initial.'/>" +
                            "<output name=lastname                 desc='A last name.'/>" +
                            "<output name=salutation               desc='A saulutation such as Mr, Mrs.'/>" +
                            "<output name=email                    desc='The Email address of the vendor.'/>" +
                            "<output name=notes                    desc='Notes on this vendor.'/>" +
                    // ARAddress fields
                            GetOutputAddrInfo("", "Vendor" ) +
                            GetOutputAddrInfo("Shipping", "Vendor") +
                    // CheckPayInfo fields
                            "<output name=balance                  desc='Open balance for this vendor.'/>" +
                            "<output name=eligiblefor1099          desc='Whether this vendor is eligible for 1099.'/>" +
                            "<output name=currencyname             desc='Name of the currency code used for this vendor. Requires QBXML Version 8.0 or higher.'/>" +
                            "<output name=currencyid               desc='Id of the currency code used for this vendor. Requires QBXML Version 8.0 or higher.'/>" +
                            "<output name=vendortype               desc='VendorType refers to a type of Vendor predefined within QuickBooks.'/>" +
                            "<output name=terms                    desc='A reference to terms of payment for this Customer or Vendor.'/>" +
                            "<output name=taxidentity              desc='The Federal Employer Identification Number (EIN); a string that identifies a 1099 recipient to the IRS. This property must be specified for Add operations if EligibleFor1099 is set to true.'/>" +
                            "<output name=salestaxcountry             desc='Identifies the country collecting applicable sales taxes. Only available in international editons of QuickBooks.'/>" +
                            "<output name=nameoncheck              desc='The name to be printed on checks.'/>" +
                            "<output name=timecreated              desc='The time the vendor was created.'/>" +
                            "<output name=timemodified             desc='The time the vendor was modified.'/>" +
                            "<output name=editsequence             desc='An identifier for this copy of the object, used for versioning.'/>" +
                    // CustomField fields
                            QBBase.OutCustomField;
        #endregion
        //########################################################					GetData
        /// <summary>Gets the input data and fills a vendor object.</summary>
        protected internal void GetData(MIRORELContext ctx, EVendor vendor) {
            // Any failure while copying inputs is rethrown as MIRORELException, so callers see
            // one exception type.
            try {
                // ePacket fields
                bool bInDoc = ctx.GetInput("name") != null;
                // Each text field is set only when its input is non-null, so absent inputs leave
                // the EVendor's current value untouched, while an empty string still counts as
                // present and is sent.
                if (bInDoc) vendor.set_Name(ctx.GetInput("name"));
                // The same present-then-set pattern repeats for every plain string field below;
                // bInDoc is reused as a scratch flag for each check.
                bInDoc = ctx.GetInput("accountnumber") != null;
                if (bInDoc) vendor.set_AccountNumber(ctx.GetInput("accountnumber"));
                bInDoc = ctx.GetInput("company") != null;
                if (bInDoc) vendor.set_Company(ctx.GetInput("company"));
                bInDoc = ctx.GetInput("contact") != null;
                if (bInDoc) vendor.set_Contact(ctx.GetInput("contact"));
                bInDoc = ctx.GetInput("creditlimit") != null;
                if (bInDoc) vendor.set_CreditLimit(ctx.GetInput("creditlimit"));
                bInDoc = ctx.GetInput("alternatecontact") != null;
                if (bInDoc) vendor.set_AltContact(ctx.GetInput("alternatecontact"));
                bInDoc = ctx.GetInput("phone") != null;
                if (bInDoc) vendor.set_Phone(ctx.GetInput("phone"));
                bInDoc = ctx.GetInput("alternatephone") != null;
                if (bInDoc) vendor.set_AltPhone(ctx.GetInput("alternatephone"));
                bInDoc = ctx.GetInput("firstname") != null;
                // Name parts have no typed setter here, so they go through set_PackageValue as
                // "Key=value" strings, for example "FirstName=Ann"; the same route is used for the
                // sales tax country and currency fields.
                if (bInDoc) vendor.set_PackageValue("FirstName=" + ctx.GetInput("firstname"));
                bInDoc = ctx.GetInput("middleinitial") != null;
                if (bInDoc) vendor.set_PackageValue("MiddleInitial=" + ctx.GetInput("middleinitial"));
                bInDoc = ctx.GetInput("lastname") != null;
                if (bInDoc) vendor.set_PackageValue("LastName=" + ctx.GetInput("lastname"));
                bInDoc = ctx.GetInput("salutation") != null;
                if (bInDoc) vendor.set_PackageValue("Salutation=" + ctx.GetInput("salutation"));
                bInDoc = ctx.GetInput("fax") != null;
                if (bInDoc) vendor.set_Fax(ctx.GetInput("fax"));
                // Booleans are gated on the whitespace helper rather than a null check, so a blank
                // value is skipped instead of being passed to GetAsBool; note the negated test on
                // the next line.
                bInDoc = Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(ctx.GetInput("isactive"));
                if (!bInDoc) vendor.set_IsActive(MIRORELUtils.GetAsBool(ctx.GetInput("isactive")));
                bInDoc = ctx.GetInput("email") != null;
                if (bInDoc) vendor.set_Email(ctx.GetInput("email"));
                bInDoc = ctx.GetInput("notes") != null;
                if (bInDoc) vendor.set_Notes(ctx.GetInput("notes"));
                // Same blank-skip rule as isactive: EligibleFor1099 is set only when a non-blank
                // value was supplied.
                bInDoc = Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(ctx.GetInput("eligiblefor1099"));
                if (!bInDoc) vendor.set_EligibleFor1099(MIRORELUtils.GetAsBool(ctx.GetInput("eligiblefor1099")));
                bInDoc = ctx.GetInput("type") != null;
                if (bInDoc) vendor.set_VendorType(ctx.GetInput("type"));
                bInDoc = ctx.GetInput("typeid") != null;
                if (bInDoc) vendor.set_VendorTypeId(ctx.GetInput("typeid"));
                bInDoc = ctx.GetInput("taxidentity") != null;
                if (bInDoc) vendor.set_TaxIdentifier(ctx.GetInput("taxidentity"));
                bInDoc = ctx.GetInput("salestaxcountry") != null;
                if (bInDoc) vendor.set_PackageValue("SalesTaxCountry=" + ctx.GetInput("salestaxcountry"));
                bInDoc = ctx.GetInput("terms") != null;
                if (bInDoc) vendor.set_Terms(ctx.GetInput("terms"));
                // "termsid" is read here and copied to TermsId, the same way as "terms" above.
                bInDoc = ctx.GetInput("termsid") != null;
                if (bInDoc) vendor.set_TermsId(ctx.GetInput("termsid"));
                bInDoc = ctx.GetInput("nameoncheck") != null;
                if (bInDoc) vendor.set_NameOnCheck(ctx.GetInput("nameoncheck"));
                // Currency fields use the blank check, unlike the text fields, so an empty
                // currency input is not sent at all.
                bInDoc = Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(ctx.GetInput("currencyname"));
                if (!bInDoc) vendor.set_PackageValue("CurrencyName=" + ctx.GetInput("currencyname"));
                bInDoc = Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(ctx.GetInput("currencyid"));
                if (!bInDoc) vendor.set_PackageValue("CurrencyId=" + ctx.GetInput("currencyid"));
                // The current address block is handed to InputAddress with the empty prefix, and
                // whatever it returns replaces the vendor's address block.
                vendor.set_VendorAddressBlock(InputAddress(ctx, "", vendor.get_VendorAddressBlock()));
                // The shipping address has no typed property, so it is read from and written back
                // through the "ShipAddress" package key, using the "Shipping" input prefix.
                vendor.set_PackageValue("ShipAddress=" + InputAddress(ctx, "Shipping", vendor.get_PackageValue("ShipAddress")));
            } catch (Exception e) {
                throw new MIRORELException(e);
            }
        }
        //########################################################					UpdateCustomFields
        /// <summary>Add custom field names and values to a given vendor object.</summary>
        protected internal void UpdateCustomFields(MIRORELContext ctx, EVendor vendor) {
            // Custom fields arrive as parallel indexed inputs: customfield_name[i] pairs with
            // customfield_value[i].
            int cnt = ctx.GetInputCount("customfield_name");
            bool hasCF = false;
            if (cnt > 0) {
                // The vendor is reloaded by Id before any custom field is set, so this method must
                // run after Add has given the vendor an Id.
                vendor.Get(vendor.get_Id());
            }
            for (int i = 0; i < cnt; i++) {
                string cfName = ctx.GetInput("customfield_name", i);
                // Entries whose name is blank are skipped; for example, names "Region" and " " set
                // only Region.
                if ( !Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(cfName)) {
                    string cfVal = ctx.GetInput("customfield_value", i);
                    // A missing value for a named field becomes an empty string rather than null.
                    cfVal = (cfVal != null) ? cfVal : "";
                    vendor.setCustomFieldValue(cfName, cfVal);
                    hasCF = true;
                }
            }
            // A second reload happens only if at least one field was set, so the following
            // PushVendor reports the stored custom-field values.
            if (hasCF) {
                vendor.Get(vendor.get_Id());
            }
        }
        //########################################################					PushData
        /// <summary>Process the output of Add or Mod Vendor.</summary>
        protected internal void PushVendor(MIRORELContext ctx, EVendor vendor) {
            // Log the results.
            LogResponse(ctx, vendor);

            // ePacket fields
            ctx.SetOutput("id", vendor.get_Id());
            // Every output is read back from the EVendor after the operation, not echoed from the
            // inputs, so it reflects what QuickBooks returned.
            ctx.SetOutput("accountnumber", vendor.get_AccountNumber());
            ctx.SetOutput("company", vendor.get_Company());
            ctx.SetOutput("contact", vendor.get_Contact());
            ctx.SetOutput("creditlimit", vendor.get_CreditLimit());
            ctx.SetOutput("alternatecontact", vendor.get_AltContact());
            ctx.SetOutput("phone", vendor.get_Phone());
            ctx.SetOutput("fax", vendor.get_Fax());
            // IsActive is turned into a boolean string by the shared helper before it is output.
            ctx.SetOutput("isactive", Utilities.OpFrameworkUtilities.GetAsBoolString(vendor.get_IsActive()));
            ctx.SetOutput("alternatephone", vendor.get_AltPhone());
            ctx.SetOutput("firstname", vendor.get_PackageValue("FirstName"));
            ctx.SetOutput("middleinitial", vendor.get_PackageValue("MiddleInitial"));
            ctx.SetOutput("lastname", vendor.get_PackageValue("LastName"));
            ctx.SetOutput("salutation", vendor.get_PackageValue("Salutation"));
            ctx.SetOutput("notes", vendor.get_Notes());
            ctx.SetOutput("email", vendor.get_Email());
            // Only an exact true yields "True"; any other result from get_EligibleFor1099 is
            // output as "False".
            bool bInDoc = vendor.get_EligibleFor1099() == true;
            if (bInDoc) ctx.SetOutput("eligiblefor1099", "True"); else ctx.SetOutput("eligiblefor1099", "False");
            // A null balance is output as an empty string.
            ctx.SetOutput("balance", vendor.get_Balance() != null ? vendor.get_Balance() : "");
            ctx.SetOutput("nameoncheck", vendor.get_NameOnCheck());
            // The vendor type is written under the "type" output name.
            ctx.SetOutput("type", vendor.get_VendorType());
            ctx.SetOutput("typeid", vendor.get_VendorTypeId());
            ctx.SetOutput("terms", vendor.get_Terms());
            ctx.SetOutput("termsid", vendor.get_TermsId());
            ctx.SetOutput("taxidentity", vendor.get_TaxIdentifier());
            ctx.SetOutput("salestaxcountry", vendor.get_PackageValue("SalesTaxCountry"));
            ctx.SetOutput("currencyname", vendor.get_PackageValue("CurrencyName"));
            ctx.SetOutput("currencyid", vendor.get_PackageValue("CurrencyId"));
            // Address outputs use the same prefixes as GetData: empty for the main block and
            // "Shipping" for the "ShipAddress" package value.
            OutputAddress(ctx, "", vendor.get_VendorAddressBlock());
            OutputAddress(ctx, "Shipping", vendor.get_PackageValue("ShipAddress"));
            ctx.SetOutput("name", vendor.get_Name());
            ctx.SetOutput("editsequence", vendor.get_PackageValue("EditSequence"));
            // Creation and modification times are output only when non-blank, so a vendor without
            // them has no such outputs.
            bInDoc = Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(vendor.get_PackageValue("TimeCreated"));
            if (!bInDoc) ctx.SetOutput("timecreated", vendor.get_PackageValue("TimeCreated"));
            bInDoc = Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(vendor.get_PackageValue("TimeModified"));
            if (!bInDoc) ctx.SetOutput("timemodified", vendor.get_PackageValue("TimeModified"));
            // Custom-field outputs are parsed from the whole package value.
            ParseCustomField(ctx, vendor.get_PackageValue());
            // PushItem emits all outputs set above as one item, so it has to come after every
            // SetOutput call.
            ctx.PushItem();
        }
        //########################################################					LogRequest
        protected internal void LogRequest(MIRORELContext ctx, EVendor eobj) {
            // access the logfile input
            string logfile = ctx.GetInput("logfile");
            // Logging happens only when a non-blank "logfile" input is given; otherwise nothing is
            // written.
            if (!Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(logfile)) {
                string verbosity = ctx.GetInput("verbosity");
                // A blank verbosity defaults to "2".
                if (Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(verbosity))
                    verbosity = "2";
                // Timestamp of the log entry, formatted with the shared canonical long date-time
                // format.
                string ts = Utilities.OpFrameworkUtilities.GetAsXsString(DateTime.Now, Utilities.OpFrameworkUtilities.sDateTimeCanonicalLong);
                // Each entry starts with CRLF, then timestamp, a tab, the verbosity and a tab, for
                // example "\r\n<time>\t2\t".
                string tmp = "\r\n" + ts + "\t" + verbosity + "\t";
                // The job type picks the wording: 1 logs "Update request:" and 0 logs "Add
                // request:", both followed by the full generated QuickBooks request.
                if (GetJobType() == 1) {
                    // Vendor::Mod
                    tmp = tmp + "Update request:\r\n" + eobj.get_QBRequest() + "\r\n";
                } else if (GetJobType() == 0) {
                    // Vendor::Add
                    tmp = tmp + "Add request:\r\n" + eobj.get_QBRequest() + "\r\n";
                } else {
                    // Any other job type logs only the operation's name, without the request body.
                    tmp = tmp + Utilities.OpFrameworkUtilities.GetOperationName(this) + " request sent\r\n";
                }
                // The whole entry, including its leading line break, is appended through the
                // shared file writer.
                Utilities.OpFrameworkUtilities.WriteToOurFile(ctx, tmp, logfile);
            }
        }
        //########################################################					LogResponse
        protected internal void LogResponse(MIRORELContext ctx, EVendor eobj) {
            // access the logfile input
            string logfile = ctx.GetInput("logfile");
            // Same logfile gate as LogRequest; PushVendor calls this first, so a response is
            // logged only when output is being pushed.
            if (!Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(logfile)) {
                string verbosity = ctx.GetInput("verbosity");
                // Same default verbosity of "2" as for requests.
                if (Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(verbosity))
                    verbosity = "2";
                // Timestamp taken at logging time, in the same format as the request entries.
                string ts = Utilities.OpFrameworkUtilities.GetAsXsString(DateTime.Now, Utilities.OpFrameworkUtilities.sDateTimeCanonicalLong);
                // The response entry holds the vendor's entire package value, written after the
                // "Response:" label.
                Utilities.OpFrameworkUtilities.WriteToOurFile(ctx, "\r\n" + ts + "\t" + verbosity + "\tResponse:\r\n" +
                                        eobj.get_PackageValue() + "\r\n", logfile);
            }
        }
    };
    //########################################################     Vendor_Add
    /// <summary>Adds a vendor.</summary>
    public class AddVendor : VendorBase, MIRORELOperation {
        /// <summary>
        /// Runs one add: every failure, including the connection, validation and the Add itself,
        /// ends up as a MIRORELException, and the connection is always closed.
        /// </summary>
        public void Exec(MIRORELContext ctx) {
            // A fresh EVendor per call, so no vendor state carries over between executions.
            EVendor eobj = new EVendor();
            try {
                // The connection is opened before validation, so even a missing name goes through
                // the finally block that closes it.
                OpenQBConnection(ctx, eobj);
                // ePacket fields
                bool bInDoc = !Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(ctx.GetInput("name"));
                // The name is the only required input; a blank one stops the add before any data
                // is copied.
                if (!bInDoc) throw new MIRORELException("Vendor name is missing.");
                GetData(ctx, eobj);
                // Logged after GetData so the logged request reflects the copied inputs.
                LogRequest(ctx, eobj);
                // A blank "writetofile" means a live add; any non-blank value switches to writing
                // the request instead of sending it.
                bInDoc = !Utilities.OpFrameworkUtilities.ValueIsWhiteSpace(ctx.GetInput("writetofile"));
                if (!bInDoc) {
                    // Add has to come before UpdateCustomFields, which reloads the vendor by the
                    // Id that Add provides, and PushVendor then reports the reloaded state.
                    eobj.Add();
                    UpdateCustomFields(ctx, eobj);
                    PushVendor(ctx, eobj);
                } else {
                    // FullRequest is enabled before reading the request so the whole request is
                    // written to file; no add is made and no output item is pushed in this branch.
                    eobj.set_PackageValue("FullRequest=True");
                    WriteToFile(ctx, eobj.get_QBRequest());
                }
            } catch (Exception e) {
                // Every failure, including the missing name check, surfaces wrapped as
                // MIRORELException.
                throw new MIRORELException(e);
            } finally {
                // Runs on success and on failure alike.
                CloseQBConnection(ctx, eobj);
            }
        }
        //####################################################     Info
        /// <summary>Returns the info XML for the command.</summary>
        public string Info() {
            // Assembled in order: the common blocks, the required name input, the output-item
            // choice, the vendor and custom-field inputs, then the vendor outputs.
            string infostr = "<mirorel:info                   desc='Adds a Vendor in QuickBooks.'>" +
            // set common input/output docs
            QBBase.NS + QBBase.QBBasic + QBBase.InWriteToFile +
            "<input name=name            desc='The name of the vendor.' required=true default=''/>" +
            // ePacket fields
            "<input name='outputitem'         desc='The type of item to output. Unless otherwise specified, each output item will be a transaction.' default='transaction' values='transaction,lineitem,expenseitem,linkedtxn'/>" +
            // vendor-specific input/output fields
            InVendorInfo + QBBase.InCustomField +
            OutVendorInfo +
            "</mirorel:info>";
            return infostr;
        }
        //########################################################     GetJobType
        protected internal override int GetJobType() {
            // 0 is the value LogRequest treats as an add, so requests from this class are logged
            // as "Add request:".
            int nType = 0; // 0 - Add
            return nType;
        }
        /// <summary>Represents the name of this command.</summary>
        private static string sCmdName = "addvendor";
    };
}

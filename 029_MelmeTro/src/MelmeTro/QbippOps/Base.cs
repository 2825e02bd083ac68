/*
 * Shared groundwork for QuickBooks Online operations: it sets up one HTTPS component from context
 * inputs (firewall, proxy, recording, credentials), turns failed responses into exceptions
 * carrying the fault text, and builds the XML property bodies sent on add and update requests. To
 * build a body, the includecolumns input is expanded into a tree of TemplateNode objects with
 * InsertAtEndOfTemplate. The property, propertyvalue and propertytype inputs are turned into a
 * second tree. EditTemplate merges that tree into the template, and BuildXml renders only the
 * nodes that ended up with content. A "#n" suffix on a name keeps repeated aggregate rows apart
 * while the trees are built, and FixNames removes it before merging.
 */
using System;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;

using System.Data.RSSBus;

using nsoftware.IPWorks;
using nsoftware.IPWorksSSL;

namespace MelmeTro.QbippOps {
	public class Base {
		/// <summary>
		/// One component per instance, shared by every helper here: the constructor and
		/// CheckFirewall, CheckProxy and SetCommonInput configure it, and ThrowHttpStatusError and
		/// GetHttpStatusCode read from it after a request.
		/// </summary>
		protected internal EHTTPS _https = new EHTTPS();
		/// <summary>
		/// Assigned by SetCommonInput on both of its paths, so it is null until that method has
		/// run.
		/// </summary>
		protected internal QuickBooksOAuthContext _qbOAuthContext = null;

		/// <summary>
		/// ADD and UPDATE have the same values as APPEND_AGGREGATE and MATCH_AGGREGATE, so a bare 0
		/// or 1 cannot tell the two pairs apart.
		/// </summary>
		public const int ADD = 0;
		public const int UPDATE = 1;
		/// <summary>
		/// These select how EditTemplate treats aggregate nodes: appending one filled copy of the
		/// template node per row, or matching each row to an existing one.
		/// </summary>
		public const int APPEND_AGGREGATE= 0;
		public const int MATCH_AGGREGATE = 1;

		/// <summary>
		/// IsAggregateColumn splits this list on every call and matches names exactly and
		/// case-sensitively. GetChildren expands only some of these names into child columns.
		/// </summary>
		protected internal static string AGGREGATE_FIELDS = "Address,AppliedTo,CustomField,Email,Line,LinkedTxn,Notes,Offering,Phone,TaxLine,WebSite";

		/// <summary>
		/// GetXMLText queries this parser. GetError uses its own parser, so a fault lookup does not
		/// disturb this one.
		/// </summary>
		protected internal EXMLp _xmlp1 = new EXMLp();
		/// <summary>
		/// The constructor does not set this field, and most helpers read inputs from it, so it
		/// must be assigned before they are called.
		/// </summary>
		protected internal RSBContext _ctx;

		/// <summary>
		/// One element of a property tree. A non-empty Value makes BuildXml write the node as a
		/// leaf. Attributes become XML attributes of the element. IsAggregate marks a repeatable
		/// group that EditTemplate copies or matches row by row.
		/// </summary>
		internal sealed class TemplateNode {
			public rqo40A.ObjectList Children = new rqo40A.ObjectList();
			public rqo40A.ObjectList Attributes = new rqo40A.ObjectList();
			public string Name = "";
			public string Value = "";
			public string Source = "";
			public string Label = "";
			public string DataType = "";
			public bool IsAggregate = false;

			public TemplateNode(){
			}

			public TemplateNode(string name){
				Name = name;
			}

			public TemplateNode(string name, string value, string source){
				Name = name;
				Value = value;
				Source = source;
			}
		}

		/// <summary>
		/// Runs before any context-driven setting, so later calls to CheckFirewall, CheckProxy and
		/// SetCommonInput add to this base configuration.
		/// </summary>
		protected internal Base() {
			_https.NB("UsePlatformSecurityAPI=true");
			_https.Ni(0);
		}

		/// <summary>
		/// Does nothing unless the input keyed by JN.Z is non-empty. The firewall type is compared
		/// case-insensitively against four names. Any other type leaves that setting alone, but the
		/// two calls after the if-chain still run.
		/// </summary>
		protected internal void CheckFirewall() {
			if(!rqo40A.EngineHelpers.IsEmpty(_ctx.GetInput(rqo40A.JN.Z))) {
				string firewallType = _ctx.GetInput(rqo40A.JN.l);

				if(rqo40A.StringPieces.EqualsIgnoreCase(firewallType, "none")) {
					_https.E(rqo40A.JN.dbe);
				}else if(rqo40A.StringPieces.EqualsIgnoreCase(firewallType, "tunnel")) {
					_https.E(rqo40A.JN.dbf);
				}else if(rqo40A.StringPieces.EqualsIgnoreCase(firewallType, "socks4")) {
					_https.E(rqo40A.JN.dbg);
				}else if(rqo40A.StringPieces.EqualsIgnoreCase(firewallType, "socks5")) {
					_https.E(rqo40A.JN.dbh);
				}

				_https.r(_ctx.GetInput(rqo40A.JN.Z));
				_https.J(rqo40A.EngineHelpers.N(_ctx, rqo40A.JN.Nx, "twitterops"));
			}		
		}

		/// <summary>
		/// Applies all six proxy inputs only when the input keyed by JN.NH is non-empty. The port
		/// goes through RSBUtils.GetAsInt, and the scheme and SSL mode strings go through the two
		/// mappers below.
		/// </summary>
		protected internal void CheckProxy() {
			if(!rqo40A.EngineHelpers.IsEmpty(_ctx.GetInput(rqo40A.JN.NH))) {
				_https.r();

				_https.NT(_ctx.GetInput(rqo40A.JN.NH));
				_https.NM(RSBUtils.GetAsInt(_ctx.GetInput(rqo40A.JN.NT)));
				_https.NE(_ctx.GetInput(rqo40A.JN.NC));
				_https.NH(_ctx.GetInput(rqo40A.JN.NE));
				_https.NN(GetProxyAuthScheme(_ctx.GetInput(rqo40A.JN.Nr)));
				_https.NC(GetProxySSLMode(_ctx.GetInput(rqo40A.JN.ND)));
			}
		}

		/// <summary>
		/// Lower-cases the input and then matches it exactly, so "NTLM" becomes "ntlm" and yields
		/// 4. Any name not listed yields 0. A null value throws at ToLower, so callers must pass a
		/// string.
		/// </summary>
		private static int GetProxyAuthScheme(string value){
			int result = 0;
			value = value.ToLower();

			if(value.Equals("digest")) {
				result = 1;
			}else if(value.Equals("proprietary")) {
				result = 2;
			}else if(value.Equals("none")) {
				result = 3;
			}else if(value.Equals("ntlm")) {
				result = 4;
			}

			return result;
		}

		/// <summary>
		/// Same pattern as GetProxyAuthScheme: "Tunnel" becomes "tunnel" and yields 3. Any unlisted
		/// mode yields 0, and a null value throws at ToLower.
		/// </summary>
		private static int GetProxySSLMode(string value){
			int result = 0;
			value = value.ToLower();

			if(value.Equals("always")) {
				result = 1;
			}else if(value.Equals("never")) {
				result = 2;
			}else if(value.Equals("tunnel")) {
				result = 3;
			}	

			return result;
		}

		/// <summary>
		/// When credentials are required, the OAuth context is created before the token check runs.
		/// A missing token or secret_key therefore still leaves a fresh context assigned when the
		/// EngineException is thrown.
		/// </summary>
		protected internal void SetCommonInput(bool credentialsRequired) {
			string recordtofile = _ctx.GetInput("recordtofile");

			// The recording path is wrapped in double quotes inside the setting string.
			if(!rqo40A.EngineHelpers.IsEmpty(recordtofile))
				_https.NB("RecordToFile=\"" + recordtofile + "\"");

			_https.NB("UserAgent=" + rqo40A.JN.Nq);

			if(credentialsRequired) {
				string token = _ctx.GetInput("token");
				string secret_key = _ctx.GetInput("secret_key");

				_qbOAuthContext = new QuickBooksOAuthContext(_ctx);

				// Both inputs must be non-empty. An empty value counts the same as a missing one.
				if(rqo40A.EngineHelpers.IsEmpty(token) || rqo40A.EngineHelpers.IsEmpty(secret_key)) {
					throw new rqo40A.EngineException("A token/secret_key must be specified.");
				}
			}else {
				_qbOAuthContext = new QuickBooksOAuthContext(_ctx);
			}
		}


		/// <summary>
		/// Never returns normally. The message is "status code: N", followed by the fault text when
		/// the component returns a non-null byte array that decodes to non-empty UTF-8 text.
		/// </summary>
		protected internal void ThrowHttpStatusError() {		
			string message = "";
			if(_https.J() != null) {
				string result = ByteArrayToString(_https.J());
				if(!rqo40A.EngineHelpers.IsEmpty(result)) {
					message = " - error message: " + GetError(result);							
				}
			}
			throw new RSBException("quickbooks:http_status", "status code: " + GetHttpStatusCode() + message);
		}

		/// <summary>
		/// Uses a throwaway parser. errormsg is reassigned after the Detail path, so when both
		/// steps succeed the Detail result is returned. If a step throws, the exception is
		/// swallowed and whatever was assigned before it is kept, which is "" if the first step
		/// fails.
		/// </summary>
		protected internal string GetError(string response) {
			string errormsg = "";			
			
			try {
				EXMLp _xmlp = new EXMLp();
				_xmlp.x((IEXMLpEvents)null); //we don't care about events
				_xmlp.N(true); //ignore whitespace
				_xmlp.U(true); //reset xml
				_xmlp.S(response);
				_xmlp.J("/IntuitResponse/Fault/Error/Message");
				errormsg = _xmlp.r();
				_xmlp.J("/IntuitResponse/Fault/Error/Detail");
				errormsg = _xmlp.r();
			}catch(Exception) {}			

			return errormsg;
		}

		/// <summary>
		/// A null array makes Encoding.UTF8.GetString throw, which is why ThrowHttpStatusError
		/// checks for null first. Invalid byte sequences become replacement characters rather than
		/// errors.
		/// </summary>
		protected internal string ByteArrayToString(byte[] bytes){		
			return System.Text.Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// U() is called twice on the parsed status text, and only the second result is converted
		/// to the number. Any exception during parsing or conversion leaves the result at 0.
		/// </summary>
		protected internal int GetHttpStatusCode(){
			string httpstatus = _https.i();			
			int status = 0;
			try {
				rqo40A.wD httpStatus = new rqo40A.wD(httpstatus);
				httpStatus.U();
				status = rqo40A.EngineHelpers.p(httpStatus.U());
			}catch(Exception) {}

			return status;
		}

		/// <summary>
		/// Returns "" for any failure, so a missing path cannot be told apart from an empty
		/// element.
		/// </summary>
		protected internal string GetXMLText(string xpath) {
			try {
				_xmlp1.J(xpath);
				return _xmlp1.r();
			}catch(Exception) {
				return "";
			}
		}

		/// <summary>
		/// Drops a "#n" suffix only when '#' is not the first character, then needs an exact match:
		/// "Phone#2" becomes "Phone" and returns true, while "phone" returns false.
		/// </summary>
		protected internal bool IsAggregateColumn(string value) {
			if(value.IndexOf("#") > 0) {
				value = rqo40A.StringPieces.Slice(value, 0, value.IndexOf("#"));
			}

			bool isAggregate = false;
			string[] aggFields = rqo40A.StringPieces.Split(AGGREGATE_FIELDS, ",");
			for(int i = 0; i < aggFields.Length; i++) {
				if(value.Equals(aggFields[i])) {
					isAggregate = true;
					break;
				}
			}

			return isAggregate;
		}

		/// <summary>
		/// Empty input returns "" without parsing. Otherwise the value is parsed and re-formatted
		/// with an empty format string, whereas NormalizeDate uses yyyy-MM-dd.
		/// </summary>
		protected internal string NormalizeDateTime(string value) {
			return rqo40A.EngineHelpers.IsEmpty(value) ? "" : rqo40A.EngineDateTime.FromString(value).Format("");
		}

		protected internal string NormalizeDate(string value) {
			return rqo40A.EngineHelpers.IsEmpty(value) ? "" : rqo40A.EngineDateTime.FromString(value).Format("yyyy-MM-dd");
		}

		/// <summary>
		/// Builds one IncludeTagElements line per requested column, with underscores turned into
		/// slashes. For example, with ElementName "Customer", the column "MetaData_CreateTime"
		/// becomes Customer/MetaData/CreateTime. Returns "" when includecolumns is empty. The
		/// entityname input must be present, because it is lower-cased for every column.
		/// </summary>
		protected internal string IncludeTagElements(string	ElementName) {
			StringBuilder elements = new StringBuilder();

			if(!rqo40A.EngineHelpers.IsEmpty(_ctx.GetInput("includecolumns"))) {	
				string includecolumns = rqo40A.EngineHelpers.Replace(_ctx.GetInput("includecolumns"), "_", "/");		
				string[] columns = rqo40A.StringPieces.Split(includecolumns, ",");
				for(int x = 0; x < columns.Length; x++) {
					//we don't need _id in the select, the query takes care of it
					if(columns[x].ToLower().Equals(_ctx.GetInput("entityname").ToLower() + "id"))
						continue;
					
					//we can just grab the base name  if we want the aggregate version
					if(columns[x].EndsWith("Aggregate"))
						columns[x] = columns[x].Substring(0, columns[x].Length - 9);
					//if it's one of these types, we need to get the child elements instead of the Element itself
					if(	columns[x].Equals("Address") ||
						columns[x].Equals("CustomField") ||
						columns[x].Equals("Email") ||
						columns[x].Equals("Notes") ||
						columns[x].Equals("Phone") ||
						columns[x].Equals("TaxLine") ||
						columns[x].Equals("WebSite")){

						// Requests the child column names without a prefix. Their underscores
						// become slashes as well, so "EmailAggregate" with ElementName "Customer"
						// expands to five lines, starting with Customer/Email/Id.
						string children = GetChildren(ElementName, columns[x]);
						children = children.Replace("_", "/");// split children by comma and go through child list to continue building elements string
						string[] child = rqo40A.StringPieces.Split(children, ",");
						for(int y = 0; y < child.Length; y++) {
							elements.Append("  <IncludeTagElements>" + ElementName + "/" + child[y] + "</IncludeTagElements>\r\n");
						}
					}else {
						// For line items, the ElementName+"Id" column is left out of the output.
						// This comparison is case-sensitive, unlike the entityname check above.
						if(_ctx.GetInput("objecttype").Equals("IPPLineItem") && columns[x].Equals(ElementName + "Id")) {

						}else {
							elements.Append("  <IncludeTagElements>" + ElementName + "/" + columns[x] + "</IncludeTagElements>\r\n");
						}
					}
				}
			}

			return elements.ToString();
		}

		protected internal string GetChildren(string entityname, string element) {
			string children = GetChildren(entityname, element, "");
			return children;
		}

		/// <summary>
		/// Returns the comma-separated child columns for eight known aggregate names, with prefix
		/// put in front of every entry. Any other element yields "". With prefix "BillAddr_", the
		/// Address list starts "BillAddr_Address_Id,BillAddr_Address_Line1".
		/// </summary>
		protected internal string GetChildren(string entityname, string element, string prefix) {
			string children = "";
			if(element.Equals("Address")) {
				children = prefix + "Address_Id," +
						prefix + "Address_Line1," +
						prefix + "Address_Line2," +
						prefix + "Address_Line3," +
						prefix + "Address_Line4," +
						prefix + "Address_Line5," +
						prefix + "Address_City," +
						prefix + "Address_Country," +
						prefix + "Address_CountryCode," +
						prefix + "Address_CountrySubDivisionCode," +
						prefix + "Address_PostalCode," +
						prefix + "Address_PostalCodeSuffix," +
						prefix + "Address_GeoCode," +
						prefix + "Address_DateLastVerified," +
						prefix + "Address_Default," +
						prefix + "Address_Tag";
			}else if(element.Equals("CustomField")) {
				children = prefix + "CustomField_DefinitionId," +
						prefix + "CustomField_Name";
			}else if(element.Equals("Email")) {
				children = prefix + "Email_Id," +
						prefix + "Email_Address," +
						prefix + "Email_DateLastVerified," +
						prefix + "Email_Default," +
						prefix + "Email_Tag";
			}else if(element.Equals("Notes")) {
				children = prefix + "Notes_Id," +
						prefix + "Notes_SyncToken," +
						prefix + "Notes_MetaData_CreatedBy," +
						prefix + "Notes_MetaData_CreatedById," +
						prefix + "Notes_MetaData_CreateTime," +
						prefix + "Notes_MetaData_LastModifiedBy," +
						prefix + "Notes_MetaData_LastModifiedById," +
						prefix + "Notes_MetaData_LastUpdatedTime," +
						prefix + "Notes_ExternalKey," +
						prefix + "Notes_Synchronized," +
						prefix + "Notes_AlternateId_Name," +
						prefix + "Notes_AlternateId_Value," +
						prefix + "Notes_CustomField_DefinitionId," +
						prefix + "Notes_CustomField_Name," +
						prefix + "Notes_Draft," +
						prefix + "Notes_ObjectState," +
						prefix + "Notes_Content";
			}else if(element.Equals("Phone")) {
				children = prefix + "Phone_Id," +
						prefix + "Phone_DeviceType," +
						prefix + "Phone_CountryCode," +
						prefix + "Phone_AreaCode," +
						prefix + "Phone_ExchangeCode," +
						prefix + "Phone_Extension," +
						prefix + "Phone_FreeFormNumber," +
						prefix + "Phone_PIN," +
						prefix + "Phone_DateLastVerified," +
						prefix + "Phone_Default," +
						prefix + "Phone_Tag";
			}else if(element.Equals("Offering")) {
				children = prefix + "Offering_OfferingId," +
						prefix + "Offering_OfferingName," +
						prefix + "Offering_ActivationDate," +
						prefix + "Offering_TrialExpiryDate," +
						prefix + "Offering_CancelationDate," +
						prefix + "Offering_Seats," +
						prefix + "Offering_SeatType";
			}else if(element.Equals("TaxLine")) {
				children = prefix + "TaxLine_Id," +
						prefix + "TaxLine_Desc," +
						prefix + "TaxLine_GroupMember," +
						prefix + "TaxLine_CustomField_DefinitionId," +
						prefix + "TaxLine_CustomField_Name," +
						prefix + "TaxLine_Amount," +
						prefix + "TaxLine_TaxId," +
						prefix + "TaxLine_TaxName";
			}else if(element.Equals("WebSite")) {
				children = prefix + "WebSite_Id," +
						prefix + "WebSite_URI," +
						prefix + "WebSite_DateLastVerified," +
						prefix + "WebSite_Default," +
						prefix + "WebSite_Tag";
			}

			return children;
		}

		/// <summary>
		/// Recursively copies Name, Value, Source, IsAggregate and Children. The copy starts with
		/// empty Attributes, Label and DataType.
		/// </summary>
		private TemplateNode CopyNode(TemplateNode node) {
			TemplateNode copy = new TemplateNode(node.Name, node.Value, node.Source);
			copy.IsAggregate = node.IsAggregate;

			for (int i = 0; i < node.Children.x(); i++){
				copy.Children.Add(CopyNode((TemplateNode) node.Children.T(i)));
			}

			return copy;
		}

		/// <summary>
		/// Walks the supplied nodes and, for each one, scans the template list for a node with the
		/// same Name. Nested non-aggregate groups recurse into children and attributes. Leaves, and
		/// aggregates without children, copy Value and DataType. Aggregates with children follow
		/// aggregatematchtype. A supplied node with no template of the same name is left out of the
		/// result.
		/// </summary>
		protected internal void EditTemplate(rqo40A.ObjectList templates, rqo40A.ObjectList valuesObjects, int aggregatematchtype) {			
			for(int i = 0; i < valuesObjects.x(); i++) { // for each value suppled
				for(int j = 0; j < templates.x(); j++) { //go through each possible template
					TemplateNode valuesObject = (TemplateNode)valuesObjects.T(i); // the value supplied
					TemplateNode template = (TemplateNode) templates.T(j); // the possibly matching template
					
					if(valuesObject.Name.Equals(template.Name)) {
						// A "reference" node carries both a value and child or attribute content,
						// so its Value and DataType are copied after the recursion as well.
						if((valuesObject.Children.x() > 0 || valuesObject.Attributes.x() > 0) && valuesObject.IsAggregate == false) {
							EditTemplate(template.Children, valuesObject.Children, aggregatematchtype);
							EditTemplate(template.Attributes, valuesObject.Attributes, aggregatematchtype);
							if(valuesObject.DataType.Equals("reference")) {
								template.Value = valuesObject.Value;
								template.DataType = valuesObject.DataType;
							}
							break;
						}else if(valuesObject.Children.x() > 0 && valuesObject.IsAggregate == true) {
							// Consecutive supplied nodes with the same aggregate name are used up
							// in this loop. Each one fills a fresh CopyNode of the same template
							// node, which is passed to templates.N with the current j before j
							// advances. When the supplied nodes run out, setting j to the count
							// ends the outer scan.
							if(aggregatematchtype == APPEND_AGGREGATE) { //append
								while(valuesObject.Name.Equals((template).Name)) {
									TemplateNode Tcopy  = CopyNode(template);
									EditTemplate(Tcopy.Children, valuesObject.Children, aggregatematchtype);
									templates.N(j++, Tcopy);
									if(i+ 1 < valuesObjects.x()) {
										valuesObject = (TemplateNode)valuesObjects.T(++i);
									}else {
										j = templates.x();						
										break;
									}
								}
							}else if(aggregatematchtype == MATCH_AGGREGATE) { //match
								// The first child of the supplied row is compared by name and
								// value with the first child of each template node of the same
								// name. For example, a Line row whose first child is Id 3 matches
								// the existing Line with Id 3.
								TemplateNode subValuesObject = (TemplateNode)valuesObject.Children.E(0);
								bool matchFound = false;
								do {
									TemplateNode subTemplateObject = (TemplateNode)template.Children.E(0);
									if(subValuesObject.Name.Equals(subTemplateObject.Name)) {
										if(subValuesObject.Value.Equals(subTemplateObject.Value)) {
											EditTemplate(template.Children, valuesObject.Children, aggregatematchtype);	
											j = templates.x();
											matchFound = true;
											break;
										}
									}
									// Reaching the end of the template list without a match throws
									// an RSBException that names the unmatched value. With rows
									// for Ids 1, 2 and 3 on file, a row for Id 4 fails this way.
									if(j + 1 < templates.x()) {
										j++;
									}else {
										throw new RSBException("500", "Unable to match Id " + subValuesObject.Value + " with an existing Id in QuickBooks!");
									}
									template = (TemplateNode)templates.T(j);
								}while(valuesObject.Name.Equals(template.Name));
								
								// When the scan stops at a node with a different name before
								// finding a match, the supplied row is handed to templates.x at
								// that position.
								if(!matchFound)
									templates.x(valuesObject, j++);
							}
						}else {
							template.Value = valuesObject.Value;
							template.DataType = valuesObject.DataType;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Works depth-first over Children only; Attributes are not visited. A "#n" suffix is
		/// dropped when '#' is not the first character, so "Phone#1" and "Phone#2", which were
		/// separate nodes while being built, both become "Phone" and can then match template names.
		/// </summary>
		protected internal void FixNames(rqo40A.ObjectList template) {
			for(int i = 0; i < template.x(); i++) {
				TemplateNode obj = (TemplateNode)template.T(i);
				FixNames(obj.Children);
				if(obj.Name.IndexOf("#") > 0) {
					string name = obj.Name;
					obj.Name = rqo40A.StringPieces.Slice(name, 0, name.IndexOf("#"));
				}
			}
		}

		/// <summary>
		/// Follows the path elements level by level, reusing a node of the same name when one
		/// exists and otherwise appending a new one. Newly created nodes take the given datatype
		/// and an IsAggregate flag from IsAggregateColumn. Only the final node gets the value.
		/// ["BillAddr","City"] with value X creates BillAddr holding a City child whose value is X.
		/// </summary>
		protected internal void InsertAtEndOfTemplate(rqo40A.ObjectList template, string[] elements, string value, string datatype) {
			TemplateNode temp = new TemplateNode();

			for (int i = 0; i < elements.Length; i++) {
				temp = new TemplateNode();
				for (int j = 0; j < template.x(); j++) {
					// There is no break, so when two nodes share the name, the last one in the
					// list is reused.
					if (elements[i].Equals(((TemplateNode) template.T(j)).Name)) {
						temp = ((TemplateNode)template.T(j));
					}
				}

				// A new TemplateNode has an empty Name, so an empty Name here means no existing
				// node matched.
				if (rqo40A.EngineHelpers.IsEmpty(temp.Name)) {
					temp = new TemplateNode();
					temp.Name = elements[i];
					temp.IsAggregate = IsAggregateColumn(elements[i]);
					temp.DataType = datatype;
					template.Add(temp);
				}

				// For "attr", the last element goes into the Attributes of the next-to-last node.
				// ["CustomerRef","name"] makes name an attribute of CustomerRef rather than a
				// child element.
				if (datatype.Equals("attr") && i == elements.Length - 2)
					template = temp.Attributes;
				else
					template = temp.Children;
			}
			temp.Value = value;
		}

		/// <summary>
		/// Builds the update body in three stages. First, a template is built from includecolumns.
		/// Second, it is filled from the synced record by appending, so each existing aggregate row
		/// gets its own node. Third, the supplied properties are matched onto those rows by their
		/// first child, so an update row that names no existing row fails. EditTemplate casts what
		/// GetRootElements returns to TemplateNode.
		/// </summary>
		protected internal string AddUpdateProperties(XMLReader syncedrdr) {		
			StringBuilder properties = new StringBuilder();		
			string[] fieldNames = rqo40A.EngineHelpers.NN(_ctx.GetInput("includecolumns"), ",");		

			StringBuilder replacedFields = new StringBuilder();
			for(int i = 0; i < fieldNames.Length; i++) {
				// Replaces an "...Aggregate" column with its child columns while keeping any
				// leading path. "BillAddr_AddressAggregate" gives prefix "BillAddr_" and name
				// "Address", which expands to "BillAddr_Address_Id,..." and so on.
				if(fieldNames[i].EndsWith("Aggregate")) {
					string aName = fieldNames[i];
					aName = rqo40A.StringPieces.Slice(aName, 0, fieldNames[i].IndexOf("Aggregate"));
					
					string prefix = "";//prefixes will need to be maintained
					if(aName.IndexOf("_") > 0) {
						prefix = rqo40A.StringPieces.Slice(aName, 0, aName.LastIndexOf("_") + 1);
						aName = rqo40A.StringPieces.Slice(aName, 	aName.LastIndexOf("_")+1, aName.Length);
					}
					fieldNames[i] = GetChildren(_ctx.GetInput("entityname"), aName, prefix);						
				}
				replacedFields.Append(fieldNames[i] + ",");
			}
			// Joining with commas and splitting again turns each expanded child into a field of
			// its own.
			fieldNames = rqo40A.EngineHelpers.NN(replacedFields.ToString(), ",");

			rqo40A.ObjectList template = new rqo40A.ObjectList();
			for(int i = 0; i < fieldNames.Length; i++)		
				InsertAtEndOfTemplate(template, rqo40A.EngineHelpers.NN(fieldNames[i], "_"), "", "");

			rqo40A.ObjectList synced = syncedrdr.GetRootElements();
			EditTemplate(template, synced, APPEND_AGGREGATE);

			rqo40A.ObjectList actual = new rqo40A.ObjectList();			
			// The property, propertyvalue and propertytype inputs are read in parallel by the same
			// index i.
			for(int i = 0; i < _ctx.GetInputCount("property"); i++) {
				string name = _ctx.GetInput("property", i);
				string value = _ctx.GetInput("propertyvalue", i);
				string type = _ctx.GetInput("propertytype", i);				
				
				// An aggregate value is a set of Row elements. They are renamed after the column
				// and wrapped in a Root element so they can be parsed. For example,
				// "LineAggregate" with "<Row><Id>1</Id></Row>" becomes
				// "<Root><Line><Id>1</Id></Line></Root>". ReplaceAggregate then puts the parsed
				// nodes into the template.
				if(type.ToUpper().Equals("AGGREGATE")) {
					if(name.IndexOf("Aggregate") > 0) {
						name = rqo40A.StringPieces.Slice(name, 0, name.IndexOf("Aggregate"));
					}

					value = value.Replace("<Row>", "<" + name + ">");
					value = value.Replace("</Row>", "</" + name + ">");						
					value = "<Root>" + value + "</Root>";
										
					XMLReader root = new XMLReader(_ctx);
					root.ReadData("", "Root", value);							
					rqo40A.ObjectList rootElements = root.GetRootElements();
					ReplaceAggregate(template, rootElements, name);
				}

				// The path is rebuilt up to the aggregate part, and the "#n" suffix and the rest
				// of the name are re-attached there. "Line#2_Amount" yields the path
				// Line#2/Amount, which is first created with the "aggregate" datatype and then
				// reused by the value insert below.
				if(name.IndexOf("#") > 0) {
					string[] path = rqo40A.EngineHelpers.NN(rqo40A.StringPieces.Slice(name, 0, name.IndexOf("#")), "_");
					string aggName = "";
					for(int x = 0; x < path.Length; x++) {
						if (x > 0)
							aggName += "_";

						aggName += path[x];

						if(IsAggregateColumn(path[x])) {
							aggName += rqo40A.StringPieces.Slice(name, name.IndexOf("#"));
							InsertAtEndOfTemplate(actual, rqo40A.StringPieces.Split(aggName, "_"), "", "aggregate");
						}
					}
					
					name = aggName;
				}
				
				if(!type.ToUpper().Equals("AGGREGATE")) {						
					InsertAtEndOfTemplate(actual, rqo40A.StringPieces.Split(name, "_"), value, type);
				}
			}				

			// Suffixes are removed only now, after each numbered row has been kept as its own
			// node, so that the names match the template.
			FixNames(actual);			
			EditTemplate(template, actual, MATCH_AGGREGATE);

			properties.Append(BuildXml(template, "    "));			

			return properties.ToString();
		}

		/// <summary>
		/// Same flow as AddUpdateProperties, but without a synced record. Field names that contain
		/// "." mark attributes. GUID values are trimmed, and supplied aggregates are merged by
		/// appending, so each row adds one filled copy of its template node.
		/// </summary>
		protected internal string AddProperties() {		
			StringBuilder properties = new StringBuilder();		
			string[] fieldNames = rqo40A.EngineHelpers.NN(_ctx.GetInput("includecolumns"), ",");		

			StringBuilder replacedFields = new StringBuilder();
			for(int i = 0; i < fieldNames.Length; i++) {
				if(fieldNames[i].EndsWith("Aggregate")) {
					string aName = fieldNames[i];
					aName = rqo40A.StringPieces.Slice(aName, 0, fieldNames[i].IndexOf("Aggregate"));
					
					string prefix = "";//prefixes will need to be maintained
					if(aName.IndexOf("_") > 0) {
						prefix = rqo40A.StringPieces.Slice(aName, 0, aName.LastIndexOf("_") + 1);
						aName = rqo40A.StringPieces.Slice(aName, 	aName.LastIndexOf("_")+1, aName.Length);
					}
					fieldNames[i] = GetChildren(_ctx.GetInput("entityname"), aName, prefix);						
				}
				replacedFields.Append(fieldNames[i] + ",");
			}
			fieldNames = rqo40A.EngineHelpers.NN(replacedFields.ToString(), ",");

			rqo40A.ObjectList template = new rqo40A.ObjectList();
			for(int i = 0; i < fieldNames.Length; i++){
				string attr = "";

				// Only the last segment becomes an attribute: "CustomerRef.name" becomes
				// "CustomerRef_name" with datatype "attr".
				if(fieldNames[i].Contains(".")){
					attr = "attr";
					fieldNames[i] = fieldNames[i].Replace(".", "_");
				}

				InsertAtEndOfTemplate(template, rqo40A.EngineHelpers.NN(fieldNames[i], "_"), "", attr);
			}

			rqo40A.ObjectList actual = new rqo40A.ObjectList();			
			for(int i = 0; i < _ctx.GetInputCount("property"); i++) {
				string name = _ctx.GetInput("property", i);
				string value = _ctx.GetInput("propertyvalue", i);
				string type = _ctx.GetInput("propertytype", i);				
				
				// Keeps only the text before an inner '|': "123|abc" becomes "123". The value is
				// left alone when '|' is the first or last character, or absent.
				if(type.ToUpper().Equals("GUID")) {
					if(value.IndexOf("|") > 0 && !value.EndsWith("|"))
						value = rqo40A.StringPieces.Slice(value, 0, value.IndexOf("|"));
				}else if(type.ToUpper().Equals("AGGREGATE")) {
					if(name.IndexOf("Aggregate") > 0) {
						name = rqo40A.StringPieces.Slice(name, 0, name.IndexOf("Aggregate"));
					}

					value = value.Replace("<Row>", "<" + name + ">");
					value = value.Replace("</Row>", "</" + name + ">");						
					value = "<Root>" + value + "</Root>";
										
					XMLReader root = new XMLReader(_ctx);
					root.ReadData("", "Root", value);							
					rqo40A.ObjectList rootElements = root.GetRootElements();
					ReplaceAggregate(template, rootElements, name);
				}

				if(name.IndexOf("#") > 0) {
					string[] path = rqo40A.EngineHelpers.NN(rqo40A.StringPieces.Slice(name, 0, name.IndexOf("#")), "_");
					string aggName = "";
					for(int x = 0; x < path.Length; x++) {
						if (x > 0)
							aggName += "_";

						aggName += path[x];

						if(IsAggregateColumn(path[x])) {
							aggName += rqo40A.StringPieces.Slice(name, name.IndexOf("#"));
							InsertAtEndOfTemplate(actual, rqo40A.StringPieces.Split(aggName, "_"), "", "aggregate");
						}
					}
					
					name = aggName;
				}
				
				if(!type.ToUpper().Equals("AGGREGATE")) {						
					InsertAtEndOfTemplate(actual, rqo40A.StringPieces.Split(name, "_"), value, type);
				}
			}				

			FixNames(actual);
			EditTemplate(template, actual, APPEND_AGGREGATE);

			properties.Append(BuildXml(template, "    "));

			return properties.ToString();
		}

		/// <summary>
		/// Renders recursively, indenting children two spaces further. A node with no Value whose
		/// children render to nothing is dropped completely, along with its attributes. With indent
		/// "    ", a BillAddr node holding City=X becomes "    &lt;BillAddr&gt;", then the City
		/// line at six spaces, then "    &lt;/BillAddr&gt;". The City text is whatever
		/// EngineHelpers.NE returns for X.
		/// </summary>
		private string BuildXml(rqo40A.ObjectList nodes, string indent){
			StringBuilder result = new StringBuilder();

			for(int i = 0; i < nodes.x(); i++) {
				StringBuilder element = new StringBuilder();
				TemplateNode node = (TemplateNode)nodes.T(i);
					
				if(!rqo40A.EngineHelpers.IsEmpty(node.Name)) {
					element.Append(indent + "<" + node.Name);								
					
					for(int j = 0; j < node.Attributes.x(); j++) {
						TemplateNode attrib = (TemplateNode)node.Attributes.T(j);
						element.Append(" " + attrib.Name + "=\"" + rqo40A.EngineHelpers.NE(attrib.Value) + "\"");
					}						   				
					element.Append(">");
				}
				if(!rqo40A.EngineHelpers.IsEmpty(node.Value)) {
					element.Append(rqo40A.EngineHelpers.NE(node.Value));								
				}
				else {
					string val = BuildXml(node.Children, indent + "  ");

					if(!rqo40A.EngineHelpers.IsEmpty(val)) {			
						element.Append("\r\n" + val + indent);
					}
					else {
						// Throws away the opening tag that was already written, so template nodes
						// that received no values leave no trace in the body.
						element = new StringBuilder();
					}
				}

				// A node without a name writes only its content and gets no closing tag or line
				// break.
				if(!rqo40A.EngineHelpers.IsEmpty(node.Name) && element.Length > 0)
					element.Append("</" + node.Name + ">\r\n");

				result.Append(element);
			}

			return result.ToString();
		}

		/// <summary>
		/// DATE values pass through EngineHelpers.NB with yyyy-MM-dd. For AGGREGATE, the "#n"
		/// suffix is removed from the name and only the inner text of a wrapping element of that
		/// name is kept. The Row tags are then renamed: "LineAggregate#1" with
		/// "&lt;LineAggregate&gt;&lt;Row&gt;..&lt;/Row&gt;&lt;/LineAggregate&gt;" yields
		/// "&lt;Line&gt;..&lt;/Line&gt;". Other types are returned unchanged.
		/// </summary>
		protected internal string FormatValue(string name, string value, string type) {			
			if(type.ToUpper().Equals("DATE")) {
				value = rqo40A.EngineHelpers.NB(value, "yyyy-MM-dd");				
			}
			else if(type.ToUpper().Equals("AGGREGATE")) {
				int temp = name.IndexOf("#");				
				if(temp > -1)
					name = rqo40A.StringPieces.Slice(name, 0, temp);

				int start = value.IndexOf("<" + name + ">");
				int end = value.IndexOf("</" + name + ">");
				if(start > -1 && end > -1) {								
					value = rqo40A.StringPieces.Slice(value, start + name.Length + 2, end);			  
				}

				name = rqo40A.EngineHelpers.Replace(name, "Aggregate", "");
				value = rqo40A.EngineHelpers.Replace(value, "<Row>", "<" + name + ">");
				value = rqo40A.EngineHelpers.Replace(value, "</Row>", "</" + name + ">");
			}	

			return value;
		}

		/// <summary>
		/// Splits the path at the first underscore into a head and the rest. At the last level, the
		/// index of the matching template node is passed to template.i, and the parsed nodes are
		/// passed in order to template.N at successive indexes from there. Otherwise it descends
		/// into the matching children of both lists. It throws when the head matches no template
		/// node, or at a nested level when no parsed node carries that head.
		/// </summary>
		private void ReplaceAggregate(rqo40A.ObjectList template, rqo40A.ObjectList values, string path) {
			bool found = false;
			rqo40A.ObjectList templateChildren = null;
			rqo40A.ObjectList valueChildren = null;

			string head = path;
			if(path.IndexOf("_") > 0) {
				head = rqo40A.StringPieces.Slice(path, 0, path.IndexOf("_"));
				path = rqo40A.StringPieces.Slice(path, path.IndexOf("_") + 1, path.Length);
			}else {
				head = path;
				path = "";
			}

			for(int i = 0; i < template.x(); i++) {				
				TemplateNode node = (TemplateNode)template.T(i);
				if(head.Equals(node.Name)) {
					if(path.Equals("")) {
						template.i(i);
						for(int j = 0; j < values.x();) {
							template.N(i++, values.T(j++));
						}													
					}else {
						templateChildren = node.Children;
					}
					found = true;
					break;
				}
			}
			
			if(!path.Equals("") && found) {
				found = false;
				for(int i = 0; i < values.x(); i++) {
					TemplateNode node = (TemplateNode)values.T(i);
					if(head.Equals(node.Name)) {
						valueChildren = node.Children;
					}					
				}
			}

			if(templateChildren != null && valueChildren != null) {
				found = true;
				ReplaceAggregate(templateChildren, valueChildren, path);
			}

			if(!found) {
				throw new rqo40A.EngineException("Unable to recognize Aggregate column. Please verify that the scheme fits the QuickBooks Online model.");
			}
		}

		/// <summary>
		/// Passes the logfile input through. The three-argument overload writes nothing when that
		/// input is empty.
		/// </summary>
		public void LogData(string data) {		
			LogData(_ctx, data, _ctx.GetInput("logfile"));			
		}

		/// <summary>
		/// The extradata text, followed by CRLF, is passed to EngineHelpers.x after the main log
		/// line, and only when logfile is set.
		/// </summary>
		public void LogData(string extradata, string data) {		
			if(!rqo40A.EngineHelpers.IsEmpty(_ctx.GetInput("logfile"))) {
				LogData(_ctx, data, _ctx.GetInput("logfile"));
				rqo40A.EngineHelpers.x(_ctx, extradata + "\r\n", _ctx.GetInput("logfile"));
			}
		}

		/// <summary>
		/// Writes one line as timestamp, tab, verbosity, tab, then [logstring] and CRLF. Verbosity
		/// defaults to "2" when the input is empty and is only recorded in the line; no entries are
		/// filtered here.
		/// </summary>
		public void LogData(RSBContext ctx, string logstring, string logfile) {
			if(!rqo40A.EngineHelpers.IsEmpty(logfile)) {
				string verbosity = ctx.GetInput("verbosity");
				if(rqo40A.EngineHelpers.IsEmpty(verbosity)) {
					verbosity = "2";
				}

				string timestamp = rqo40A.EngineHelpers.Nr(rqo40A.EngineHelpers.x(), rqo40A.EngineHelpers.dcl);
				rqo40A.EngineHelpers.x(ctx, timestamp + "\t" + verbosity + "\t[" + logstring + "]\r\n", logfile);
			}
		}

		public static string NS = "<ns prefix=qb name=http://www.rssbus.com/ns?QuickBooksOps/v1/>";
		
		public static string OAUTH_INPUTS = 
			"<input name='user' desc='The user name to authenticate with. Either user/password or token/secret_key must be specified.' source='twitter_user'/>" +
			"<input name='password' style='password' desc='The password to authenticate with. Either user/password or token/secret_key must be specified.' source='twitter_password' />" +
			"<input name='token' desc='The XAuth Token. Get from Auth Ops. Either user/password or token/secret_key must be specified.'  source='twitter_token'/>" +
			"<input name='secret_key' desc='The XAuth Secret Key. Get from Auth Ops. Either user/password or token/secret_key must be specified.'  source='twitter_secretkey'/>" +
			"<input name='oauth_client_id' desc='The consumer key for your twitter app.'/>" +
			"<input name='oauth_client_secret' desc='The consumer secret key for your twitter app.'/>";

		public static string IPP_INPUTS =
			"<input name='realmid' desc='The RealmId of the company file being used.' required='true' />" +
			"<input name='objectid#' desc='The Id of the object being used. This may be an array of objectid's if used with a SELECT statement.' />";

		/// <summary>
		/// Declares recordtofile and verbosity, which SetCommonInput and LogData read by those
		/// exact names.
		/// </summary>
		public static string OTHER_COMMON_INPUTS =
			"<input name='recordtofile' desc='A file to record all http traffic to.' />" +
			rqo40A.JN.U +
			rqo40A.JN.a +
			rqo40A.JN.o +
			rqo40A.JN.v +
			rqo40A.JN.w +
			rqo40A.JN.q +
			"<input name='verbosity'      desc='An integer describing the level of logging detail to use.'/>";

		/// <summary>
		/// includecolumns and objecttype are read by IncludeTagElements, AddProperties and
		/// AddUpdateProperties. The allowed underscores are the ones IncludeTagElements turns into
		/// slashes.
		/// </summary>
		public static string IPP_SEARCH_INPUTS =
			"<input name='cdcasof' desc='A datetime to retrieve only elements that have been created or updated via the Data Service since the specified time. This date does not apply to elements created or updated via QuickBooks Desktop since the time.'/>" +
			"<input name='includecolumns' desc='A comma separated list of the columns that should be included in the response. These fields are case sensitive, although _s may be used in place of /s.'/>" +
			"<input name='chunksize' desc='The maximum number of results per page.' default='500'/>" +
			"<input name='objecttype' desc='The type of object being requested.' values='IPPEntity, IPPTransaction, IPPLineItem'/>";

		/// <summary>
		/// Returns -1 here. The method is virtual, so a derived class can supply its own value.
		/// </summary>
		protected internal virtual int GetJobType(){
			int jobType = -1;			

			return jobType;
		}
	}
}

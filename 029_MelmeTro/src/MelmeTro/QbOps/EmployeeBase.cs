/*
 * Maps request inputs onto an nsoftware InQB employee object and maps that object's fields back
 * into result records. GetJobType decides whether add or update rules apply. GetData copies the
 * scalar inputs and then calls AddEarnings, which builds or edits the indexed earnings list.
 * UpdateCustomFields handles custom name/value pairs separately. After the library call,
 * PushEmployee logs the response and emits records through OutputEmployeeData and OutputEarnings.
 * GetInEmplInfo and OutEmplInfo hold XML descriptors whose names match the strings passed to
 * GetInput and SetOutput.
 */
using System;
using System.Xml.Serialization;
using System.Security;
using nsoftware.InQB;
using System.Data.RSSBus.Framework;

namespace MelmeTro.QbOps {
	/// <summary>
	/// Shared base for employee operations. It has no fields of its own, so every method works only
	/// on the context and employee object passed in, plus the job type from QBBase.
	/// </summary>
	public class EmployeeBase : QBBase {
		/// <summary>
		/// Returns the input descriptor as an XML fragment of input elements. It is a virtual
		/// method, not a static string like OutEmplInfo, because the earningsbehavior entry appears
		/// only when the job is an update. Names ending in '#' mark repeated, indexed inputs, which
		/// AddEarnings reads by their base name with a row index.
		/// </summary>
		protected internal virtual string GetInEmplInfo() {
			string str;

			// One concatenation builds the whole fragment. The address entries come from
			// QBBase.GetInputAddrInfo with an empty prefix, which matches the empty prefix GetData
			// passes to InputAddress.
			str =
				// Account Number
				"<input name='accountnumber'" +
						" desc='The account number for this employee.'/>" +
				// ADDRESS
				QBBase.GetInputAddrInfo("", "Employee") +
				// Alternate Phone
				"<input name='alternatephone'" +
						" desc='An alternate phone number for the employee.'/>" +

				// Earnings
				"<input name='earningsid#'" +
						" desc='Id of the employee earnings entry.'/>" +
				"<input name='earningsrate#'" +
						" desc='Employee Earnings rate. Used for payroll. Format Float.'/>" +
				"<input name='earningsratepercent#'" +
						" desc='Employee Earnings ratepercent. Used for payroll. Format Float.'/>" +
				"<input name='earningswageid#'" +
						" desc='A reference id to the wage. Used for payroll.'/>" +
				"<input name='earningswagename#'" +
						" desc='A reference name to the wage. Used for payroll.'/>" +
				((GetJobType() == qbConstants.cQBOpsUpdate) ? 
						"<input name='earningsbehavior#'"  +
							" desc='The behavior for the earning. This is required for updating earnings. There are three behaviors: Add, Delete and Update.'" +
							" values='ADD,DELETE,UPDATE'/>" : "") +

				// Salutation, First, Middle, Last, Job Title
				"<input name='salutation'" +
						" desc='A salutation, such as Mr., Mrs., etc.'/>" + 
				"<input name='firstname'" +
						" desc='First name of the employee.'/>" + 
				"<input name='middleinitial'" +
						" desc='Middle initial of the employee.'/>" + 
				"<input name='lastname'" +
						" desc='Last name of the employee.'/>" + 
				"<input name='jobtitle'" +
						" desc='Job title of the employee.'/>" + 
				// Email
				"<input name='email'" +
						" desc='The email address of the employee.'/>" +
				// Employee Type
				"<input name='employeetype'" +
					" desc='The type of employee. " +
						"A default value of etRegular will be assigned after Add operations if the field is not specified. " +
						"This property is allowed in Add operations, and not used in Update operations.' " + 
				"/>" + 
				// Gender
				"<input name='gender'" +
					" desc='The gender of the Employee: gMale or gFemale. " +
						"This property is allowed in Add operations, and not used in Update operations.' " +
				"/>" + 
				// Hired Date
				"<input name='hireddate'" +
						" desc='The date the employee was hired. The standard formatting for dates is YYYY-MM-DD; i.e., September 2, 2002 is formatted as 2002-09-02.'/>" + 
				// isActive
				"<input name='isactive'" +
					" desc='Boolean indicating whether this object is currently enabled for use by QuickBooks.' " +
				"/>" + 
				// Note
				"<input name='notes'" +
					" desc='This property may contain any notes you wish to make concerning the transaction.' " +
				"/>" + 
				// Pay Period
				"<input name='payperiod'" +
					" desc='Indicates how often employees are paid. The default value is whatever the QuickBooks user has set in the QuickBooks Employee Preferences.' " +
				"/>" + 
				// Payroll Class
				"<input name='payrollclassid'" +
						" desc='A reference to the class into which this employee payroll falls. Id/Name Reference Properties.'/>" + 
				"<input name='payrollclassname'" +
						" desc='A reference to the class into which this employee payroll falls. Id/Name Reference Properties.'/>" + 
				// Phone
				"<input name='phone'" +
					" desc='The phone number of the employee.' " +
				"/>" +  
				// Printat As Name
				"<input name='printas'" +
						" desc='The name to be printed.'/>" +  
				// Mobile
				"<input name='mobilephone'" +
						" desc='The employees mobile phone number.'/>" +  
				// pager
				"<input name='pager'" +
						" desc='The employee&#39;s pager number.'/>" +  
				// pager PIN
				"<input name='pagerpin'" +
						" desc='A personal identification number for the employees pager.'/>" +  
				// Fax
				"<input name='fax'" +
						" desc='The employees fax number.'/>" +  
				// Birthdate
				"<input name='birthdate'" +
						" desc='The employees date of birth.'/>" +  
				// Time data for paychecks
				"<input name='timedataforpaychecks'" +
					" desc='Indicates whether time data is used to create paychecks for this employee.' " +
				"/>" + 
				// Sicktime Accrual Period
				"<input name='sicktimeaccrualperiod'" +
						" desc='Sicktime hours accrual period.'" +
						" value='BeginningOfYear,EveryHourOnPaycheck,EveryPaycheck' />" +
				// Sicktime Accrual Start Date
				"<input name='sicktimeaccrualstartdate'" +
						" desc='Sicktime accrual start date. Minimum QBXMLVersion &quot;5.0&quot;. The standard formatting for dates is YYYY-MM-DD; i.e., September 2, 2002 is formatted as 2002-09-02.'/>" + 
				// Sicktime accrued
				"<input name='sicktimeaccrued'" +
						" desc='Sicktime hours accrued. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported. The integrated application has no permission to access personal data. The QuickBooks administrator can grant permission to access personal data through the Integrated Application preferences.'/>" + 
				// Sicktime available
				"<input name='sicktimeavailable'" +
					" desc='Sicktime hours available. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported. The integrated application has no permission to access personal data. The QuickBooks administrator can grant permission to access personal data through the Integrated Application preferences.' " +
				"/>" + 
				// Sicktime maximum
				"<input name='sicktimemaximum'" +
						" desc='Sicktime maximum hours. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported'/>" + 
				// Sicktime yearly reset
				"<input name='sicktimeyearlyreset'" +
					" desc='Sicktime hours resets each year. Default false.'" +
					" values='true,false'" +
					" def='false' " +
				"/>" + 
				// Sicktime hours used
				"<input name='sicktimeused'" +
						" desc='Sicktime hours used. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported. Minimum QBXMLVersion &quot;5.0&quot;. '/>" + 
				// Vacationtime Accrual Period
				"<input name='vacationtimeaccrualperiod'" +
						" desc='Vacationtime hours accrual period.'" +
						" value='BeginningOfYear,EveryHourOnPaycheck,EveryPaycheck' />" +
				// Vacationtime Accrual Start Date
				"<input name='vacationtimeaccrualstartdate'" +
						" desc='Vacationtime accrual start date. Minimum QBXMLVersion &quot;5.0&quot;. The standard formatting for dates is YYYY-MM-DD; i.e., September 2, 2002 is formatted as 2002-09-02.'/>" + 
				// Vacationtime accrued
				"<input name='vacationtimeaccrued'" +
						" desc='Vacationtime hours accrued. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported.'/>" + 
				// Vacationtime available
				"<input name='vacationtimeavailable'" +
					" desc='Vacationtime hours available. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported.' " +
				"/>" + 
				// Vacationtime maximum
				"<input name='vacationtimemaximum'" +
						" desc='VacationTime maximum hours. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported.'/>" + 
				// Vacationtime yearly reset
				"<input name='vacationtimeyearlyreset'" +
					" desc='Vacationtime hours resets each year. Default false.'" +
					" values='true,false'" +
					" def='false' " +
				"/>" + 
				// Vacationtime hours used
				"<input name='vacationtimeused'" +
						" desc='Vacationtime hours used. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported. Minimum QBXMLVersion &quot;5.0&quot;.'/>";

			// The string is rebuilt on every call, so it always reflects the job type at the time
			// of the call.
			return str;
		}

		/// <summary>
		/// Applies the indexed earnings inputs to the employee's earnings list. For an add, the row
		/// count is the larger of the earningswagename and earningswageid counts, and each row
		/// appends one item. For an update, the row count is the number of earningsbehavior values,
		/// and each row adds, deletes or edits one item according to its behavior and earningsid.
		/// Any other job type gives zero rows and leaves earnings untouched.
		/// </summary>
		private void AddEarnings(RSBContext ctx, nsoftware.InQB.EEmployee eobj) {
			// Stays 0 unless the job is an add or update, so the loop is skipped for other jobs
			// and the ClearEarningsFlag check at the end cannot fire.
			int numRows = 0;
			int EWNCount, EWICount, i;

			if (GetJobType() == qbConstants.cQBOpsUpdate) {
				// Every update row needs a behavior, so the behavior count fixes how many rows are
				// read. Any earningsid, rate or wage values beyond that count are ignored.
				numRows = ctx.GetInputCount("earningsbehavior");
			} else if (GetJobType() == qbConstants.cQBOpsAdd) {
				EWNCount = ctx.GetInputCount("earningswagename");
				EWICount = ctx.GetInputCount("earningswageid");
				// Taking the maximum keeps every row that names its wage by either name or id.
				// Example: two wage names and three wage ids give three rows, and a row carrying
				// neither fails the check inside the loop.
				numRows = EWNCount > EWICount ? EWNCount : EWICount;
				// Called once before any item is appended; its result is not kept.
				eobj.GetEmpEarningsItem();
			}

			// Row i reads index i of each earnings input, so the differently named inputs are
			// aligned by position.
			for (i = 0; i < numRows; i++) {
				string earningsID, earningsWageName, earningsWageID, earningsRatePercent, earningsRate, earningsBehavior;
				int adjRow;
        
				// All six inputs are read for every row whatever the job type; for add rows
				// earningsID and earningsBehavior are read but not used.
				earningsID = ctx.GetInput("earningsid", i);
				earningsWageName = ctx.GetInput("earningswagename", i);
				earningsWageID = ctx.GetInput("earningswageid", i);
				earningsRatePercent = ctx.GetInput("earningsratepercent", i);
				earningsRate = ctx.GetInput("earningsrate", i);
				earningsBehavior = ctx.GetInput("earningsbehavior", i);

				// adjRow is the list index the setters below write to. It starts as the row number
				// and is replaced for update rows that add or name an id.
				adjRow = i;
				if (GetJobType() == qbConstants.cQBOpsUpdate) 
				{ // Update
					// An update row without a behavior throws and ends the operation, even though
					// earlier rows have already changed the object.
					if (OpsUtil.IsEmpty(earningsBehavior))
					{
						throw (new QbException("The earningsbehavior must be specified for Update earnings.")); 
					}
					else if (earningsBehavior.ToUpper().Equals("ADD")) 
					{
						// For ADD, the new item's index is the count before appending. Example:
						// with items 0 and 1 present, adjRow becomes 2 and AddEmpEarningsItem
						// creates item 2, which the setters then fill. The behavior is compared
						// after ToUpper, so "add" and "Add" match too.
						adjRow = eobj.GetEmpEarningsCount();
						eobj.AddEmpEarningsItem();
					}
					else if (!OpsUtil.IsEmpty(earningsID)) 
					{
						// -1 marks an id that failed to parse: Int32.Parse throws on text such as
						// "abc", and the empty catch leaves checkid unchanged.
						int checkid = -1;
						try { 
							// The parsed id is used directly as the list index. This matches the
							// earningsid values OutputEarnings emits, which are item positions.
							checkid = Int32.Parse(earningsID);
							adjRow = checkid;
						} catch (Exception) {
						}
						// Rejects unparsed ids and ids at or past the current item count. Example:
						// with two items, "1" passes and "2" throws.
						if ( checkid == -1 || checkid >= eobj.GetEmpEarningsCount()) 
						{
							throw (new QbException("The earningsid " + earningsID + " is not a proper id.")); 
						}
					}
					else 
					{
						// Every behavior other than ADD needs an earningsid, including DELETE and
						// UPDATE. A value outside the three is handled like UPDATE, because only
						// ADD and DELETE are tested.
						throw (new QbException("The earningsid must be specified to update or delete earnings items."));
					}

					// Tested after the id check, so a delete only reaches an index below the item
					// count.
					if (earningsBehavior.ToUpper().Equals("DELETE")) 
					{
						eobj.DeleteEmpEarningsItem(adjRow);
						// Skips the setters, so none of the row's rate or wage values are written
						// into the list after the deletion.
						continue;
					}
				} 
				else if (GetJobType() == qbConstants.cQBOpsAdd) 
				{ // Add
					// An added item must reference a wage by name or by id; rates alone are not
					// accepted.
					if (OpsUtil.IsEmpty(earningsWageName) && OpsUtil.IsEmpty(earningsWageID))
					{
						throw (new QbException("Either the earningswagename or the earningswageid must be provided."));
					}
					// The item is appended at the end while adjRow stays i, so the setters address
					// the i-th item. That is the item just appended when the list held no items
					// before the loop.
					eobj.AddEmpEarningsItem();
				}

				// Rate and rate percent are passed through as strings; any number formatting is
				// left to the library.
				if (CheckString(earningsRate)) 
				{
					eobj.SetEmpEarningsItemRate(adjRow, earningsRate);
				}

				if (CheckString(earningsRatePercent)) 
				{
					eobj.SetEmpEarningsItemRatePercent(adjRow, earningsRatePercent);
				}
				
				// Wage id and wage name are both set when both are given. An update row that omits
				// one leaves that reference on the item as it was, since the setter is not called.
				if (!OpsUtil.IsEmpty(earningsWageID))
				{
					eobj.SetEmpEarningsItemPayrollWageID(adjRow, earningsWageID);
				}
				
				if (!OpsUtil.IsEmpty(earningsWageName))
				{
					eobj.SetEmpEarningsItemPayrollWageName(adjRow, earningsWageName);
				}
			}
			
			// Fires when an update supplied earnings rows and the list ended empty. Example: one
			// existing item and a single row with behavior DELETE and earningsid 0 leave a count
			// of 0, so the library's ClearEarningsFlag config is set. Add jobs never reach it.
			if (GetJobType() == qbConstants.cQBOpsUpdate && (numRows > 0) && (eobj.GetEmpEarningsCount() == 0)) {
				eobj.Config("ClearEarningsFlag=True");
			}
		}

		/// <summary>
		/// Copies each supplied input onto the employee object, setting a field only when its input
		/// passes CheckString or OpsUtil.IsEmpty. Text enums are matched case-insensitively in a
		/// plain or a prefixed spelling, and unknown values throw QbException. The sick and
		/// vacation accrual periods are matched case-sensitively and ignore unknown values.
		/// Earnings are applied last through AddEarnings.
		/// </summary>
		protected internal void GetData(RSBContext ctx, nsoftware.InQB.EEmployee employee) {
			string strEmployeeType, strGender, strPayPeriod, sickaccrualperiod, sickyearlyreset, vacationaccrualperiod, vacationyearlyreset, timedataforpaychecks;

			// The name field is gated by IsEmpty rather than CheckString, unlike most of the text
			// fields below.
			if (!OpsUtil.IsEmpty(ctx.GetInput("name"))) {
				// Name
				employee.SetName(ctx.GetInput("name"));
			}

			if (CheckString(ctx.GetInput("accountnumber"))) {
				// Account Number
				employee.SetAccountNumber(ctx.GetInput("accountnumber"));
			}

			// ADDRESS
			employee.SetAddr(InputAddress( ctx, "", employee.GetAddr()));


			if (CheckString(ctx.GetInput("alternatephone"))) {
				// Alternate Phone
				employee.SetAlternatePhone(ctx.GetInput("alternatephone"));
			}

			if (CheckString(ctx.GetInput("email"))) {
				// Email
				employee.SetEMail(ctx.GetInput("email"));
			}

			// Name parts, job title, print-as name, mobile, pager, pager PIN, fax and birthdate
			// are set through Config as "Key=value" strings. OutputEmployeeData reads them back
			// with Config("Key").
			if (CheckString(ctx.GetInput("salutation"))) {
				// salutation
				employee.Config("Salutation="+ctx.GetInput("salutation"));
			}

			if (CheckString(ctx.GetInput("firstname"))) {
				// firstname
				employee.Config("FirstName="+ctx.GetInput("firstname"));
			}

			if (CheckString(ctx.GetInput("middleinitial"))) {
				// middleinitial
				employee.Config("MiddleInitial="+ctx.GetInput("middleinitial"));
			}

			if (CheckString(ctx.GetInput("lastname"))) {
				// Last Name
				employee.Config("LastName="+ctx.GetInput("lastname"));
			}

			if (CheckString(ctx.GetInput("jobtitle"))) {
				// Job Title
				employee.Config("JobTitle="+ctx.GetInput("jobtitle"));
			}

			// Lowercasing first lets "Regular", "REGULAR" and "etRegular" all select ET_REGULAR;
			// "unspecified" maps to ET_NOTSET.
			if (!OpsUtil.IsEmpty(ctx.GetInput("employeetype"))) {
				// Employee Type
				strEmployeeType = ctx.GetInput("employeetype").ToLower();
				if(strEmployeeType.Equals("unspecified")){
					employee.SetEmployeeType(qbConstants.ET_NOTSET);
				}else if(strEmployeeType.Equals("regular")) {
					employee.SetEmployeeType(qbConstants.ET_REGULAR);
				}else if(strEmployeeType.Equals("officer")) {
					employee.SetEmployeeType(qbConstants.ET_OFFICER);
				}else if(strEmployeeType.Equals("statutory")) {
					employee.SetEmployeeType(qbConstants.ET_STATUTORY);
				}else if(strEmployeeType.Equals("owner")) {
					employee.SetEmployeeType(qbConstants.ET_OWNER);
				}else if(strEmployeeType.Equals("etunspecified")){
					employee.SetEmployeeType(qbConstants.ET_NOTSET);
				}else if(strEmployeeType.Equals("etregular")) {
					employee.SetEmployeeType(qbConstants.ET_REGULAR);
				}else if(strEmployeeType.Equals("etofficer")) {
					employee.SetEmployeeType(qbConstants.ET_OFFICER);
				}else if(strEmployeeType.Equals("etstatutory")) {
					employee.SetEmployeeType(qbConstants.ET_STATUTORY);
				}else if(strEmployeeType.Equals("etowner")) {
					employee.SetEmployeeType(qbConstants.ET_OWNER);
				}else {
					// Any other spelling aborts the whole GetData call, and fields set before this
					// point stay on the object.
					throw (new QbException("Unknown EmployeeType.  Please set one of the following: Unspecified, Regular, Officer, Statutory, Owner."));
				}
			}

			// Follows the same pattern as employee type: "female", "Female" and "gFemale" all map
			// to G_FEMALE.
			if (!OpsUtil.IsEmpty(ctx.GetInput("gender"))) {
				// Gender
				strGender = ctx.GetInput("gender").ToLower();
				if(strGender.Equals("unspecified")){
					employee.SetGender(qbConstants.G_NOTSET);
				}else if(strGender.Equals("male")) {
					employee.SetGender(qbConstants.G_MALE);
				}else if(strGender.Equals("female")) {
					employee.SetGender(qbConstants.G_FEMALE);
				}else if(strGender.Equals("gunspecified")){
					employee.SetGender(qbConstants.G_NOTSET);
				}else if(strGender.Equals("gmale")) {
					employee.SetGender(qbConstants.G_MALE);
				}else if(strGender.Equals("gfemale")) {
					employee.SetGender(qbConstants.G_FEMALE);
				}else {
					throw (new QbException("Unknown Gender.  Please set one of the following: Unspecified, Male, Female."));
				}
			}

			// Dates go through NormalizeDate before being set, as do releaseddate, birthdate and
			// both accrual start dates.
			if (CheckString(ctx.GetInput("hireddate"))) {
				// Hired Date
				employee.SetHiredDate(NormalizeDate(ctx.GetInput("hireddate")));
			}

			// GetAsBool converts the text to a boolean. The field is touched only when a value was
			// supplied, so an update without isactive keeps the stored flag.
			if (!OpsUtil.IsEmpty(ctx.GetInput("isactive"))) {
				// isActive
				employee.SetIsActive(RSBUtils.GetAsBool(ctx.GetInput("isactive")));
			}

			if (CheckString(ctx.GetInput("notes"))) {
				// Note
				employee.SetNote(ctx.GetInput("notes"));
			}

			// Accepts the seven periods in plain or "pp"-prefixed form, in any case. "NotSet",
			// which OutputEmployeeData can emit, has no matching spelling here and throws.
			if (!OpsUtil.IsEmpty(ctx.GetInput("payperiod"))) {
				// Pay Period
				strPayPeriod = ctx.GetInput("payperiod").ToLower();
				if(strPayPeriod.Equals("daily")){
					employee.SetPayPeriod(qbConstants.PP_DAILY);
				}else if(strPayPeriod.Equals("weekly")) {
					employee.SetPayPeriod(qbConstants.PP_WEEKLY);
				}else if(strPayPeriod.Equals("biweekly")) {
					employee.SetPayPeriod(qbConstants.PP_BIWEEKLY);
				}else if(strPayPeriod.Equals("semimonthly")) {
					employee.SetPayPeriod(qbConstants.PP_SEMIMONTHLY);
				}else if(strPayPeriod.Equals("monthly")) {
					employee.SetPayPeriod(qbConstants.PP_MONTHLY);
				}else if(strPayPeriod.Equals("quarterly")) {
					employee.SetPayPeriod(qbConstants.PP_QUARTERLY);
				}else if(strPayPeriod.Equals("yearly")) {
					employee.SetPayPeriod(qbConstants.PP_YEARLY);
				}else if(strPayPeriod.Equals("ppdaily")){
					employee.SetPayPeriod(qbConstants.PP_DAILY);
				}else if(strPayPeriod.Equals("ppweekly")) {
					employee.SetPayPeriod(qbConstants.PP_WEEKLY);
				}else if(strPayPeriod.Equals("ppbiweekly")) {
					employee.SetPayPeriod(qbConstants.PP_BIWEEKLY);
				}else if(strPayPeriod.Equals("ppsemimonthly")) {
					employee.SetPayPeriod(qbConstants.PP_SEMIMONTHLY);
				}else if(strPayPeriod.Equals("ppmonthly")) {
					employee.SetPayPeriod(qbConstants.PP_MONTHLY);
				}else if(strPayPeriod.Equals("ppquarterly")) {
					employee.SetPayPeriod(qbConstants.PP_QUARTERLY);
				}else if(strPayPeriod.Equals("ppyearly")) {
					employee.SetPayPeriod(qbConstants.PP_YEARLY);
				}else {
					throw (new QbException("Unknown PayPeriod.  Please set one of the following: Daily, Weekly, Biweekly, Semimonthly, Monthly, Quarterly, Yearly."));
				}
			}

			// The id and name references are set independently, so both are sent when both are
			// given.
			if (CheckString(ctx.GetInput("payrollclassid"))) {
				// Payroll Class
				employee.SetPayrollClassID(ctx.GetInput("payrollclassid"));
			}

			if (CheckString(ctx.GetInput("payrollclassname"))) {
				// Payroll Class
				employee.SetPayrollClassName(ctx.GetInput("payrollclassname"));
			}

			if (CheckString(ctx.GetInput("phone"))) {
				// Phone
				employee.SetPhone(ctx.GetInput("phone"));
			}

			// releaseddate and ssn are read here and appear in the output descriptor as well.
			if (CheckString(ctx.GetInput("releaseddate"))) {
				// Released date
				employee.SetReleasedDate(NormalizeDate(ctx.GetInput("releaseddate")));
			}

			if (CheckString(ctx.GetInput("ssn"))) {
				// ssn
				employee.SetSSN(ctx.GetInput("ssn"));
			}

			if (CheckString(ctx.GetInput("printas"))) {	// Printas
				employee.Config("PrintAs=" + ctx.GetInput("printas"));
			}

			// mobilephone is stored under the Config key "Mobile", so the input name and the
			// library key differ.
			if (CheckString(ctx.GetInput("mobilephone"))) {	// Mobile
				employee.Config("Mobile=" + ctx.GetInput("mobilephone"));
			}
			if (CheckString(ctx.GetInput("pager"))) {		// Pager
				employee.Config("Pager=" + ctx.GetInput("pager"));
			}
			if (CheckString(ctx.GetInput("pagerpin"))) {	// PagerPIN
				employee.Config("PagerPIN=" + ctx.GetInput("pagerpin"));
			}
			if (CheckString(ctx.GetInput("fax"))) {	// FAX
				employee.Config("Fax=" + ctx.GetInput("fax"));
			}
			if (CheckString(ctx.GetInput("birthdate"))) {	// Birthdate
				// BirthDate is normalized like the other dates before being embedded in the Config
				// string.
				employee.Config("BirthDate=" + NormalizeDate(ctx.GetInput("birthdate")));
			}

			// Accepts usetimedata or donotusetimedata, with or without a "td" prefix, in any case;
			// anything else throws.
			if (!OpsUtil.IsEmpty(ctx.GetInput("timedataforpaychecks"))) {
				// Time data for paychecks
				timedataforpaychecks = ctx.GetInput("timedataforpaychecks").ToLower();
				if(timedataforpaychecks.Equals("usetimedata")){
					employee.SetTimeDataForPaychecks(qbConstants.TDFP_USETIMEDATA);
				}else if(timedataforpaychecks.Equals("donotusetimedata")) {
					employee.SetTimeDataForPaychecks(qbConstants.TDFP_DONOTUSETIMEDATA);
				}
				else if(timedataforpaychecks.Equals("tdusetimedata")){
					employee.SetTimeDataForPaychecks(qbConstants.TDFP_USETIMEDATA);
				}else if(timedataforpaychecks.Equals("tddonotusetimedata")) {
					employee.SetTimeDataForPaychecks(qbConstants.TDFP_DONOTUSETIMEDATA);
				}else {
					throw (new QbException("Unknown TimeDataForPaychecks.  Please set one of the following: UseTimeData, DoNotUseTimeData."));
				}
			}

			// The sick-time block runs only when at least one of these six inputs is present.
			// sicktimeyearlyreset is not among them, so supplying it alone does not change the
			// reset flag.
			if (CheckString(ctx.GetInput("sicktimeaccrualperiod")) || 
				CheckString(ctx.GetInput("sicktimeaccrualstartdate")) || 
				CheckString(ctx.GetInput("sicktimeaccrued")) || 
				CheckString(ctx.GetInput("sicktimemaximum")) || 
				CheckString(ctx.GetInput("sicktimeavailable")) || 
				CheckString(ctx.GetInput("sicktimeused")) ) {
				// Sicktime Accrual Period
				sickaccrualperiod = ctx.GetInput("sicktimeaccrualperiod");
				if (!OpsUtil.IsEmpty(sickaccrualperiod)) {
					// Unlike the enums above, this comparison is case-sensitive and has no else.
					// "beginningofyear" or an unknown value is skipped silently while the other
					// sick fields are still set.
					if(sickaccrualperiod.Equals("BeginningOfYear")) {
						employee.SetSickAccrualPeriod(qbConstants.SAP_BEGINNINGOFYEAR);
					}else if(sickaccrualperiod.Equals("EveryHourOnPaycheck")) {
						employee.SetSickAccrualPeriod(qbConstants.SAP_EVERYHOURONPAYCHECK);
					}else if(sickaccrualperiod.Equals("EveryPaycheck")) {
						employee.SetSickAccrualPeriod(qbConstants.SAP_EVERYPAYCHECK);
					}
				}
				// Sicktime Accrual Start Date
				if (CheckString(ctx.GetInput("sicktimeaccrualstartdate"))) {
					employee.SetSickAccrualStartDate(NormalizeDate(ctx.GetInput("sicktimeaccrualstartdate")));
				}
				// Sicktime Accrued
				if (CheckString(ctx.GetInput("sicktimeaccrued"))) {
					// Hour values use the "hours:minutes" text described in the input descriptor
					// and are passed through unchanged.
					employee.SetSickRegHoursAccrued(ctx.GetInput("sicktimeaccrued"));
				}
				// Sicktime maximum
				if (CheckString(ctx.GetInput("sicktimemaximum"))) {
					employee.SetSickRegHoursMaximum(ctx.GetInput("sicktimemaximum"));
				}
				// Sicktime available
				if (CheckString(ctx.GetInput("sicktimeavailable"))) {
					employee.SetSickRegHoursAvailable(ctx.GetInput("sicktimeavailable"));
				}
				// Sicktime hours used
				if (CheckString(ctx.GetInput("sicktimeused"))) {
					employee.SetSickHoursUsed(ctx.GetInput("sicktimeused"));
				}
				// Sicktime yearly reset
				sickyearlyreset = ctx.GetInput("sicktimeyearlyreset");
				// Read only inside the gated block, so it takes effect only when another sick-time
				// input is also given.
				if (!OpsUtil.IsEmpty(sickyearlyreset)) {
					employee.SetSickYearlyReset(RSBUtils.GetAsBool(sickyearlyreset));
				}
			}

			// Mirrors the sick-time block with the same six-input gate, so vacationtimeyearlyreset
			// alone is likewise ignored.
			if (CheckString(ctx.GetInput("vacationtimeaccrualperiod")) || 
				CheckString(ctx.GetInput("vacationtimeaccrualstartdate")) || 
				CheckString(ctx.GetInput("vacationtimeaccrued")) || 
				CheckString(ctx.GetInput("vacationtimemaximum")) || 
				CheckString(ctx.GetInput("vacationtimeavailable")) || 
				CheckString(ctx.GetInput("vacationtimeused"))) {
				// Vacationtime Accrual Period
				vacationaccrualperiod = ctx.GetInput("vacationtimeaccrualperiod");
				if (!OpsUtil.IsEmpty(vacationaccrualperiod)) {
					// Uses the same case-sensitive matching, with no error for unknown values.
					if(vacationaccrualperiod.Equals("BeginningOfYear")) {
						employee.SetVacAccrualPeriod(qbConstants.VAP_BEGINNINGOFYEAR);
					}else if(vacationaccrualperiod.Equals("EveryHourOnPaycheck")) {
						employee.SetVacAccrualPeriod(qbConstants.VAP_EVERYHOURONPAYCHECK);
					}else if(vacationaccrualperiod.Equals("EveryPaycheck")) {
						employee.SetVacAccrualPeriod(qbConstants.VAP_EVERYPAYCHECK);
					}
				}
				// Vacationtime Accrual Start Date
				if (CheckString(ctx.GetInput("vacationtimeaccrualstartdate"))) {
					employee.SetVacAccrualStartDate(NormalizeDate(ctx.GetInput("vacationtimeaccrualstartdate")));
				}
				// Vacationtime accrued
				if (CheckString(ctx.GetInput("vacationtimeaccrued"))) {
					// Vacation hours are passed through as text, like the sick-time hours.
					employee.SetVacRegHoursAccrued(ctx.GetInput("vacationtimeaccrued"));
				}
				// Vacationtime available
				if (CheckString(ctx.GetInput("vacationtimeavailable"))) {
					employee.SetVacRegHoursAvailable(ctx.GetInput("vacationtimeavailable"));
				}
				// Vacationtime hours used
				if (CheckString(ctx.GetInput("vacationtimeused"))) {
					employee.SetVacHoursUsed(ctx.GetInput("vacationtimeused"));
				}
				// Vacationtime maximum
				if (CheckString(ctx.GetInput("vacationtimemaximum"))) {
					employee.SetVacRegHoursMaximum(ctx.GetInput("vacationtimemaximum"));
				}
				// Vacationtime yearly reset
				vacationyearlyreset = ctx.GetInput("vacationtimeyearlyreset");
				// Like the sick flag, this takes effect only alongside one of the six gating
				// inputs.
				if (!OpsUtil.IsEmpty(vacationyearlyreset)) {
					employee.SetVacYearlyReset(RSBUtils.GetAsBool(vacationyearlyreset));
				}
			}

			// Called last, so any exception from an earnings row is raised after all scalar fields
			// are already on the object.
			AddEarnings(ctx, employee);
		}

		/// <summary>
		/// Sends custom field name/value pairs for the employee whose id GetId returns. Names and
		/// values are paired by index between customfield_name and customfield_value, and rows with
		/// an empty name are skipped.
		/// </summary>
		protected internal void UpdateCustomFields(RSBContext ctx, nsoftware.InQB.EEmployee employee) {
			string strCustField;
			string strCustValue;
			int customFieldCount = ctx.GetInputCount("customfield_name");
			bool customFieldInput = false;
			
			if (customFieldCount > 0) {
				// Runs before any pair is added whenever names were supplied, even if all of them
				// turn out empty. The second call below runs only when at least one pair was
				// added.
				employee.UpdateAdditionalDataExt(employee.GetId());
			}

			for (int i=0; i < customFieldCount; i++) {
				strCustField = ctx.GetInput("customfield_name", i);
				if (!OpsUtil.IsEmpty(strCustField) ) {
					strCustValue = ctx.GetInput("customfield_value", i);
					// A name without a matching value is sent with an empty string rather than
					// null.
					strCustValue = strCustValue != null ? strCustValue : "";
					employee.AddAdditionalData(strCustField, strCustValue);
					customFieldInput = true;
				}
			}

			if (customFieldInput) {
				employee.UpdateAdditionalDataExt(employee.GetId());
			}
		}

		/// <summary>
		/// Produces the result records after a request, with LogResponse running first. When
		/// outputitem is exactly "earnings", one record is pushed per earnings item, each repeating
		/// the full employee data, so an employee with no earnings yields no record. Otherwise a
		/// single record is pushed holding the employee data and every earnings item.
		/// </summary>
		protected internal void PushEmployee(RSBContext ctx, nsoftware.InQB.EEmployee employee) {
			string outputItem;
			
			LogResponse(ctx, employee);

			outputItem = ctx.GetInput("outputitem");
			// The match is case-sensitive, so only the lowercase word earnings selects per-item
			// records.
			if ( !OpsUtil.IsEmpty(outputItem) && outputItem.Equals("earnings")) {
				OutputEarnings(ctx, employee, true);
			} else {
				OutputEmployeeData(ctx, employee);
				OutputEarnings(ctx, employee, false);
				// In the default mode this is the only push. OutputEarnings was called with
				// startRecord false, so it only added the earnings outputs to this record.
				ctx.PushItem();
			}
		}

		/// <summary>
		/// Writes every employee field to the current output record. Most enum values are written
		/// as the plain names GetData accepts, such as Regular or Biweekly; the NotSet outputs for
		/// pay period and time data are not accepted back. Values outside the listed cases leave
		/// that output unset. Name, hired date, released date, birth date and the created and
		/// modified times are written only when non-empty; the other fields are written even when
		/// empty.
		/// </summary>
		private void OutputEmployeeData(RSBContext ctx, nsoftware.InQB.EEmployee employee){
			// Account Number
			ctx.SetOutput("accountnumber", employee.GetAccountNumber());
			// Name
			if ( !OpsUtil.IsEmpty(employee.GetName()) ) {
				ctx.SetOutput("name", employee.GetName());
			}
			// Salutation, First, Middle, Last, Job Title
			ctx.SetOutput("salutation", employee.Config("Salutation") );
			ctx.SetOutput("firstname", employee.Config("FirstName") );
			ctx.SetOutput("middleinitial", employee.Config("MiddleInitial") );
			ctx.SetOutput("lastname", employee.Config("LastName") );
			ctx.SetOutput("jobtitle", employee.Config("JobTitle") );
			// Address
			OutputAddress( ctx, "", employee.GetAddr() );
			// Phones and email
			ctx.SetOutput("alternatephone", employee.GetAlternatePhone());
			ctx.SetOutput("email", employee.GetEMail());
			// Employee Type
			switch (employee.GetEmployeeType()) {
				case qbConstants.ET_NOTSET:
					ctx.SetOutput("employeetype", "Unspecified");
					break;
				case qbConstants.ET_REGULAR:
					ctx.SetOutput("employeetype", "Regular");
					break;
				case qbConstants.ET_OFFICER:
					ctx.SetOutput("employeetype", "Officer");
					break;
				case qbConstants.ET_STATUTORY:
					ctx.SetOutput("employeetype", "Statutory");
					break;
				case qbConstants.ET_OWNER:
					ctx.SetOutput("employeetype", "Owner");
					break;
			}
			// Gender
			switch (employee.GetGender()) {
				case qbConstants.G_NOTSET:
					ctx.SetOutput("gender", "Unspecified");
					break;
				case qbConstants.G_MALE:
					ctx.SetOutput("gender", "Male");
					break;
				case qbConstants.G_FEMALE:
					ctx.SetOutput("gender", "Female");
					break;
			}
			// Hired Date
			if ( !OpsUtil.IsEmpty(employee.GetHiredDate()) ) {
				ctx.SetOutput("hireddate", employee.GetHiredDate());
			}
			// isActive
			ctx.SetOutput("isactive", "" + employee.GetIsActive());
			// Note
			ctx.SetOutput("notes", employee.GetNote());
			// Pay Period
			switch (employee.GetPayPeriod()) {
				case qbConstants.PP_NOTSET:
					ctx.SetOutput("payperiod", "NotSet");
					break;
				case qbConstants.PP_DAILY:
					ctx.SetOutput("payperiod", "Daily");
					break;
				case qbConstants.PP_WEEKLY:
					ctx.SetOutput("payperiod", "Weekly");
					break;
				case qbConstants.PP_BIWEEKLY:
					ctx.SetOutput("payperiod", "Biweekly");
					break;
				case qbConstants.PP_SEMIMONTHLY:
					ctx.SetOutput("payperiod", "Semimonthly");
					break;
				case qbConstants.PP_MONTHLY:
					ctx.SetOutput("payperiod", "Monthly");
					break;
				case qbConstants.PP_QUARTERLY:
					ctx.SetOutput("payperiod", "Quarterly");
					break;
				case qbConstants.PP_YEARLY:
					ctx.SetOutput("payperiod", "Yearly");
					break;
			}
			// Payroll Class
			ctx.SetOutput("payrollclassid", employee.GetPayrollClassID());
			ctx.SetOutput("payrollclassname", employee.GetPayrollClassName());
			// Other data
			ctx.SetOutput("phone", employee.GetPhone());
			ctx.SetOutput("ssn", employee.GetSSN());

			// id comes from GetId, the same value UpdateCustomFields uses to address the employee.
			ctx.SetOutput("id", employee.GetId());
			if ( !OpsUtil.IsEmpty(employee.GetReleasedDate()) ) {
				ctx.SetOutput("releaseddate", employee.GetReleasedDate());
			}
			ctx.SetOutput("printas", employee.Config("PrintAs") );

			ctx.SetOutput("mobilephone", employee.Config("Mobile") );
			ctx.SetOutput("pager", employee.Config("Pager") );
			ctx.SetOutput("pagerpin", employee.Config("PagerPIN") );
			ctx.SetOutput("fax", employee.Config("Fax") );
			if ( !OpsUtil.IsEmpty(employee.Config("BirthDate")) ) {
				ctx.SetOutput("birthdate", employee.Config("BirthDate") );
			}

			// Time data for paychecks
			switch (employee.GetTimeDataForPaychecks()) {
				case qbConstants.TDFP_NOTSET:
					ctx.SetOutput("timedataforpaychecks", "NotSet");
					break;
				case qbConstants.TDFP_USETIMEDATA:
					ctx.SetOutput("timedataforpaychecks", "UseTimeData");
					break;
				case qbConstants.TDFP_DONOTUSETIMEDATA:
					ctx.SetOutput("timedataforpaychecks", "DoNotUseTimeData");
					break;
			}

			if ( !OpsUtil.IsEmpty(employee.Config("TimeCreated")) ) {
				ctx.SetOutput("timecreated", employee.Config("TimeCreated") );
			}
			if ( !OpsUtil.IsEmpty(employee.Config("TimeModified")) ) {
				ctx.SetOutput("timemodified", employee.Config("TimeModified") );
			}
			// editsequence is written even when empty, unlike the two timestamps above it.
			ctx.SetOutput("editsequence", employee.Config("EditSequence") );

			// Sicktime
			if (employee.GetSickAccrualPeriod() == qbConstants.SAP_NOTSET) {
				ctx.SetOutput("sicktimeaccrualperiod", "");
			}
			else if (employee.GetSickAccrualPeriod() == qbConstants.SAP_BEGINNINGOFYEAR) {
				ctx.SetOutput("sicktimeaccrualperiod", "BeginningOfYear");
			}
			else if (employee.GetSickAccrualPeriod() == qbConstants.SAP_EVERYHOURONPAYCHECK) {
				ctx.SetOutput("sicktimeaccrualperiod", "EveryHourOnPaycheck");
			}
			else if (employee.GetSickAccrualPeriod() == qbConstants.SAP_EVERYPAYCHECK) {
				ctx.SetOutput("sicktimeaccrualperiod", "EveryPaycheck");
			}
			// Hour values are written as returned, with no conversion of the hours:minutes text.
			ctx.SetOutput("sicktimeaccrued", employee.GetSickRegHoursAccrued() );
			ctx.SetOutput("sicktimeavailable", employee.GetSickRegHoursAvailable() );
			ctx.SetOutput("sicktimeused", employee.GetSickHoursUsed() );
			ctx.SetOutput("sicktimemaximum", employee.GetSickRegHoursMaximum() );
			if ( !OpsUtil.IsEmpty(employee.GetSickAccrualStartDate()) ) {
				ctx.SetOutput("sicktimeaccrualstartdate", employee.GetSickAccrualStartDate() );
			}
			// Both reset flags are always written, as "true" or "false".
			ctx.SetOutput("sicktimeyearlyreset", (employee.GetSickYearlyReset() ? "true" : "false"));

			// Vacationtime
			if (employee.GetVacAccrualPeriod() == qbConstants.VAP_NOTSET) {
				ctx.SetOutput("vacationtimeaccrualperiod", "");
			}
			else if (employee.GetVacAccrualPeriod() == qbConstants.VAP_BEGINNINGOFYEAR) {
				ctx.SetOutput("vacationtimeaccrualperiod", "BeginningOfYear");
			}
			else if (employee.GetVacAccrualPeriod() == qbConstants.VAP_EVERYHOURONPAYCHECK) {
				ctx.SetOutput("vacationtimeaccrualperiod", "EveryHourOnPaycheck");
			}
			else if (employee.GetVacAccrualPeriod() == qbConstants.VAP_EVERYPAYCHECK) {
				ctx.SetOutput("vacationtimeaccrualperiod", "EveryPaycheck");
			}
			ctx.SetOutput("vacationtimeaccrued", employee.GetVacRegHoursAccrued() );
			ctx.SetOutput("vacationtimeavailable", employee.GetVacRegHoursAvailable() );
			ctx.SetOutput("vacationtimeused", employee.GetVacHoursUsed() );
			ctx.SetOutput("vacationtimemaximum", employee.GetVacRegHoursMaximum() );
			if ( !OpsUtil.IsEmpty(employee.GetVacAccrualStartDate()) ) {
				ctx.SetOutput("vacationtimeaccrualstartdate", employee.GetVacAccrualStartDate() );
			}
			ctx.SetOutput("vacationtimeyearlyreset", (employee.GetVacYearlyReset() ? "true" : "false"));

			// Custom fields are parsed from the raw response aggregate rather than read through a
			// getter on the object.
			ParseCustomField(ctx, employee.GetQBResponseAggregate());
		}

		/// <summary>
		/// Emits each earnings item with earningsid set to its list position, the same index
		/// AddEarnings expects back as earningsid on update rows. Example: three items give ids
		/// "0", "1" and "2". When startRecord is true, each item also gets the full employee data
		/// and is pushed as its own record.
		/// </summary>
		private void OutputEarnings(RSBContext ctx, nsoftware.InQB.EEmployee employee, bool startRecord) {
			int numEarnings = employee.GetEmpEarningsCount();
			
			for (int i=0; i < numEarnings; i++) {    
				// The id comes from the loop index, not from any value stored on the item.
				ctx.SetOutput("earningsid#", "" + i );
				ctx.SetOutput("earningsrate#", employee.GetEmpEarningsItemRate(i) );
				ctx.SetOutput("earningsratepercent#", employee.GetEmpEarningsItemRatePercent(i) );
				ctx.SetOutput("earningswageid#", employee.GetEmpEarningsItemPayrollWageID(i) );
				ctx.SetOutput("earningswagename#", employee.GetEmpEarningsItemPayrollWageName(i) );
				if (startRecord){
					OutputEmployeeData(ctx, employee);
					// Pushing inside the loop makes each record carry one item's earnings values.
					ctx.PushItem();
				}
			}
		}

		/// <summary>
		/// Appends a request entry to the file named by the logfile input and does nothing when
		/// that input is empty. The entry is a CRLF, a timestamp in OpsUtil.LogDateFormat, a tab,
		/// the verbosity (default "2"), and a tab. Add and update jobs then log the request XML
		/// from GetXData; any other job logs only the name from OpsUtil.GetName(this) followed by "
		/// request sent".
		/// </summary>
		protected internal void LogRequest(RSBContext ctx, nsoftware.InQB.EEmployee eobj) {
			string logFileName;
			string verbosity;
			string dateStr;
			string logString;

			logFileName = ctx.GetInput("logfile");

			if ( !OpsUtil.IsEmpty(logFileName) ) {
				verbosity = ctx.GetInput("verbosity");
				if ( OpsUtil.IsEmpty(verbosity) ) {
					// Verbosity is written into the line only as text and does not filter what is
					// logged here.
					verbosity = "2";
				}

				dateStr = OpsUtil.FormatDate(OpsUtil.Now(), OpsUtil.LogDateFormat);

				logString = "\r\n" + dateStr + "\t" + verbosity + "\t";
				if (GetJobType() == qbConstants.cQBOpsUpdate) {
					logString += "Update request:\r\n" + eobj.GetXData() + "\r\n";
				} else if (GetJobType() == qbConstants.cQBOpsAdd) {
					logString += "Add request:\r\n" + eobj.GetXData() + "\r\n";
				} else {
					logString += OpsUtil.GetName(this) + " request sent\r\n";
				}

				OpsUtil.WriteLog(ctx, logString, logFileName);
			}
		}

		/// <summary>
		/// Uses the same line format as LogRequest, but with "Response:" and the raw response
		/// aggregate; PushEmployee calls it before any output is produced.
		/// </summary>
		protected internal void LogResponse(RSBContext ctx, nsoftware.InQB.EEmployee eobj) {
			string logFileName;
			string verbosity;
			string dateStr;
			
			logFileName = ctx.GetInput("logfile");

			if ( !OpsUtil.IsEmpty(logFileName) ) {
				verbosity = ctx.GetInput("verbosity");
				if ( OpsUtil.IsEmpty(verbosity) ) {
					verbosity = "2";
				}

				dateStr = OpsUtil.FormatDate(OpsUtil.Now(), OpsUtil.LogDateFormat);

				OpsUtil.WriteLog(ctx, "\r\n" + dateStr + "\t" + verbosity + "\tResponse:\r\n" + eobj.GetQBResponseAggregate() + "\r\n", logFileName);
			}
		}

		/// <summary>
		/// Passes the recordtofile input to the library's RecordToFile config, wrapped in double
		/// quotes. Example: a recordtofile of out.xml becomes the config string
		/// RecordToFile="out.xml". Nothing is set when the input is empty.
		/// </summary>
		protected internal void CheckRecordToFile(RSBContext ctx, nsoftware.InQB.EEmployee eobj) {
			string recordOutputString;

			recordOutputString = ctx.GetInput("recordtofile");	
			if ( !OpsUtil.IsEmpty(recordOutputString) ) {
				eobj.Config("RecordToFile=\"" + recordOutputString + "\"");
			}

		}

		/// <summary>
		/// Output descriptor, built once at type initialization because it does not depend on the
		/// job type. It lists the employee fields, the '#'-indexed earnings outputs and the address
		/// block from QBBase.GetOutputAddrInfo with an empty prefix. It ends with
		/// QBBase.OutCustomField, which covers the custom fields ParseCustomField writes.
		/// </summary>
		public static string OutEmplInfo =
				"<output name='accountnumber'" +
						" desc='The account number for this employee.'/>" +
				"<output name='name'" +
						" desc='The name of the employee.'/>" +
				QBBase.GetOutputAddrInfo("", "Employee") +
				"<output name='alternatephone'" +
						" desc='An alternate phone number for the employee.'/>" +

				"<output name='earningsid#'" +
						" desc='Id of the employee earnings entry.'/>" +
				"<output name='earningsrate#'" +
						" desc='Employee Earnings rate. Used for payroll. Format Float.'/>" +
				"<output name='earningsratepercent#'" +
						" desc='Employee Earnings ratepercent. Used for payroll. Format Float.'/>" +
				"<output name='earningswageid#'" +
						" desc='A reference id to the wage. Used for payroll.'/>" +
				"<output name='earningswagename#'" +
						" desc='A reference name to the wage. Used for payroll.'/>" +

				"<output name='email'" +
						" desc='The email address of the employee.'/>" +
				// Salutation, First, Middle, Last, Job Title
				"<output name='salutation'" +
						" desc='A salutation, such as Mr., Mrs., etc.'/>" + 
				"<output name='firstname'" +
						" desc='First name of the employee.'/>" + 
				"<output name='middleinitial'" +
						" desc='Middle initial of the employee.'/>" + 
				"<output name='lastname'" +
						" desc='Last name of the employee.'/>" + 
				"<output name='jobtitle'" +
						" desc='Job title of the employee.'/>" + 
				// Employee Type
				"<output name='employeetype'" +
						" desc='The type of employee.'/>" + 
				// Gender
				"<output name='gender'" +
					" desc='The gender of the Employee: gMale or gFemale.'/>" + 
				// Hired Date
				"<output name='hireddate'" +
						" desc='The date the employee was hired.'/>" + 
				// Social Security Number
				"<output name='ssn'" +
						" desc='The social security number for the employee.'/>" + 
				// isActive
				"<output name='isactive'" +
					" desc='This property indicates whether this object is currently enabled for use by QuickBooks.'/>" + 
				// Note
				"<output name='notes'" +
					" desc='This property may contain any notes you wish to make concerning the transaction.'/>" + 
				// Pay Period
				"<output name='payperiod'" +
					" desc='Indicates how often employees are paid. The default value is whatever the QuickBooks user has set in the QuickBooks Employee Preferences.'/>" + 
				// Payroll Class
				"<output name='payrollclassid'" +
						" desc='A reference to the class into which this employee payroll falls. Id/Name Reference Properties.'/>" + 
				"<output name='payrollclassname'" +
						" desc='A reference to the class into which this employee payroll falls. Id/Name Reference Properties.'/>" + 
				// Phone
				"<output name='phone'" +
					" desc='The phone number of the employee.' " +
				"/>" +  
				// Printat As Name
				"<output name='printas'" +
						" desc='The name to be printed.'/>" +
				// Mobile
				"<output name='mobilephone'" +
						" desc='The employees mobile phone number.'/>" +  
				// pager
				"<output name='pager'" +
						" desc='The employee&#39;s pager number.'/>" +  
				// pager PIN
				"<output name='pagerpin'" +
						" desc='A personal identification number for the employees pager.'/>" +  
				// Fax
				"<output name='fax'" +
						" desc='The employees fax number.'/>" +  
				// Birthdate
				"<output name='birthdate'" +
						" desc='The employees date of birth.'/>" +  
				// Employee Id from QuickBooks server
				"<output name='id'" +
						" desc='A RefId is an alphanumerical identifier assigned by the server whenever an object is added to QuickBooks.'/>" +  
				// Released Date
				"<output name='releaseddate'" +
						" desc='The date the employee was released (if he/she was released).'/>" +
				// Time data for paychecks
				"<output name='timedataforpaychecks'" +
						" desc='Indicates whether time data is used to create paychecks for this employee.'/>" +
				// Time Created
				"<output name='timecreated'" +
						" desc='The time the employee was created.'/>" +
				// Time Modified
				"<output name='timemodified'" +
						" desc='The time the employee was modified.'/>" +
				// Edit Sequence
				"<output name='editsequence'" +
						" desc='An identifier for this copy of the object.'/>" +
				// Sicktime Acrrual Period
				"<output name='sicktimeaccrualperiod'" +
						" desc='Sicktime hours accrual period.'/>" +
				// Sicktime Acrrual Start Date
				"<output name='sicktimeaccrualstartdate'" +
						" desc='Sicktime accrual start date. Minimum QBXMLVersion &quot;5.0&quot;. The standard formatting for dates is YYYY-MM-DD; i.e., September 2, 2002 is formatted as 2002-09-02.'/>" + 
				// Sicktime accrued
				"<output name='sicktimeaccrued'" +
						" desc='Sicktime hours accrued. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported. The integrated application has no permission to access personal data. The QuickBooks administrator can grant permission to access personal data through the Integrated Application preferences.'/>" + 
				// Sicktime available
				"<output name='sicktimeavailable'" +
						" desc='Sicktime hours available. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported. The integrated application has no permission to access personal data. The QuickBooks administrator can grant permission to access personal data through the Integrated Application preferences.'/>" + 
				// Sicktime maximum
				"<output name='sicktimemaximum'" +
						" desc='Sicktime maximum hours. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported'/>" + 
				// Sicktime yearlyreset
				"<output name='sicktimeyearlyreset'" +
						" desc='Sicktime hours resets each year. Default false.'/>" + 
				// Sicktime hours used
				"<output name='sicktimeused'" +
						" desc='Sicktime hours used. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported. Minimum QBXMLVersion &quot;5.0&quot;. '/>" + 
				// Vacationtime Acrrual Period
				"<output name='vacationtimeaccrualperiod'" +
						" desc='Vacationtime hours accrual period.'/>" +
				// Vacationtime Acrrual Start Date
				"<output name='vacationtimeaccrualstartdate '" +
						" desc='Vacationtime accrual start date. Minimum QBXMLVersion &quot;5.0&quot;. The standard formatting for dates is YYYY-MM-DD; i.e., September 2, 2002 is formatted as 2002-09-02.'/>" + 
				// Vacationtime accrued
				"<output name='vacationtimeaccrued'" +
						" desc='Vacationtime hours accrued. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported.'/>" + 
				// Vacationtime available
				"<output name='vacationtimeavailable'" +
						" desc='Vacationtime hours available. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported.'/>" + 
				// Vacationtime maximum
				"<output name='vacationtimemaximum'" +
						" desc='VacationTime maximum hours. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported.'/>" + 
				// Vacationtime yearlyreset
				"<output name='vacationtimeyearlyreset'" +
						" desc='Vacationtime hours resets each year. Default false.'/>" + 
				// Vacationtime hours used
				"<output name='vacationtimeused'" +
						" desc='Vacationtime hours used. Time is represented in hours followed by minutes, with the character &quot;:&quot; (colon) separating them. For instance, two hours and thirty minutes is represented as &quot;2:30&quot;. Seconds are not supported. Minimum QBXMLVersion &quot;5.0&quot;.'/>" +
				QBBase.OutCustomField;
	}
}

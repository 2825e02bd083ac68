/*
 * Runs one of a fixed set of report queries against an OLE DB database and saves the result as a
 * CSV file. Write asks SQLBuilder for the query text, binds the start and end dates when the text
 * holds placeholders, fills a DataTable and passes it to WriteFile, which builds the CSV through
 * CleanExport and saves it. The target folder comes from ActualExportFolder, so SetExportFolder
 * (or a direct assignment) must run before Write for files to land in a chosen folder.
 * EnumToDisplay and DisplayToEnum convert between Report values and the labels shown to users.
 * Errors are reported as false or an empty folder rather than thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Drawing.Text;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;

namespace DataBridge
{
    /// <summary>
    /// Holds only two folder strings as state, so one instance can run any number of exports into
    /// the same selected folder.
    /// </summary>
    internal class GKExport
    {
        #region Supporting Enums

        /// <summary>
        /// Enum See EnumToDisplay and DisplayToEnum
        /// </summary>
        public enum Report
        {
            /// <summary>
            /// The declared order fixes the integer values that DisplayToEnum returns, from
            /// ChargesPayments = 0 up to TimeMaterials = 11, so reordering or inserting members
            /// changes those numbers.
            /// </summary>
            ChargesPayments,
            ChemicalApplications,
            Expenses,
            CustomerPayments,
            SalesTax,
            Schedules,
            Customers,
            CustomerServices,
            JobsiteLocations,
            Routes,
            Services,
            TimeMaterials
        }

        #endregion

        /// <summary>
        /// Set once in the constructor and used only as the starting folder for the picker in
        /// SetExportFolder.
        /// </summary>
        private string DefaultExportFolder;
        /// <summary>
        /// Empty until a folder is picked; WriteFile combines it with the file name, and while it
        /// is empty Path.Combine yields the bare file name, which resolves against the process's
        /// current directory.
        /// </summary>
        public string ActualExportFolder;
        /// <summary>
        /// Class Init.
        /// </summary>
        public GKExport(string appPath)
        {
            // For an appPath of C:\App this gives C:\App\ExportedFiles; the folder is not created
            // here but only when SetExportFolder runs.
            this.DefaultExportFolder = Path.Combine(appPath, "ExportedFiles");
            this.ActualExportFolder = string.Empty;
        }

        /// <summary>
        /// Excutes a report.
        /// </summary>
        public bool Write(Report reportType, DateTime startDate = default(DateTime), DateTime endDate = default(DateTime))
        {
            try
            {
                // SQLBuilder returns an empty string for a Report value it has no case for, which
                // falls through to the false result below without opening a connection.
                string strSQL = SQLBuilder(reportType, startDate, endDate);
                if (strSQL != string.Empty)
                {
                    // The connection string comes from AppConnect.GKConnect; the using blocks
                    // below dispose the connection, command and adapter even when Fill or
                    // WriteFile throws.
                    var cnnOLE = new OleDbConnection(AppConnect.GKConnect);
                    using (cnnOLE)
                    {
                        var cmdOLE = new OleDbCommand();
                        using (cmdOLE)
                        {
                            cmdOLE.Connection = cnnOLE;
                            cmdOLE.CommandType = CommandType.Text;
                            cmdOLE.CommandText = strSQL;
                            // OLE DB binds ? markers by position, not by name, so startDate must
                            // be added before endDate. The six date-range reports each hold
                            // exactly two markers and the rest hold none; when the dates are
                            // omitted both take DateTime's default value.
                            if (strSQL.Contains("?"))
                            {
                                cmdOLE.Parameters.Add("@startDate", OleDbType.Date).Value = startDate;
                                cmdOLE.Parameters.Add("@endDate", OleDbType.Date).Value = endDate;
                            }
                            // The adapter takes this command as its select command, so Fill runs
                            // the query on the already open connection.
                            cmdOLE.Connection.Open();
                            var daOLE = new OleDbDataAdapter(cmdOLE);
                            using (daOLE)
                            {
                                var dtOLE = new DataTable();
                                daOLE.Fill(dtOLE);
                                // A query that returns no rows still produces a file holding only
                                // the header line.
                                return WriteFile(dtOLE, reportType);
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                // Any failure, whether connecting, querying or writing, ends as false, and the
                // exception detail is dropped.
                return false;
            }
        }

        #region "Helpers"

        /// <summary>
        /// Builds the SQL for a report.
        /// </summary>
        private string SQLBuilder(Report reportType, DateTime startDate = default(DateTime), DateTime endDate = default(DateTime))
        {
            // Each case appends fragments with a leading space so the pieces join into one valid
            // Access SQL statement.
            var sbSQL = new StringBuilder();
            switch (reportType)
            {
                case Report.Customers:
                    {
                        // For residential customers (type 'R') Name joins the name parts and trims
                        // the ends; Access treats Null as empty in &, so First_Name Ann, Last_Name
                        // Lee with no suffix or title gives "Ann Lee". Other customer types use
                        // Business_Name.
                        sbSQL.Append("SELECT Customer_Number, IIf(Customer_Type='R',trim([First_Name] & ' ' & [Last_Name] & ' ' & [Suffix] & ' ' & [Title]), [Business_Name]) AS Name,");
                        sbSQL.Append(" Billing_Street, Billing_Street2, Billing_City, Billing_State, Billing_Zip,");
                        sbSQL.Append(" Phone, Fax as Alt_Phone, Field1 as eMail, eMailInvoice, PrintInvoice,");
                        sbSQL.Append(" Active as Customer_Active, Customer_Notes, Year_Started, Year_Terminated, Customer_Type");
                        sbSQL.Append(" FROM Customers ORDER BY Customer_Number");
                        break;
                    }

                case Report.CustomerServices:
                    {
                        sbSQL.Append("SELECT S.Customer_Number,IIf(C.Customer_Type='R',trim(C.First_Name & ' ' & C.Last_Name & ' ' & C.Suffix & ' ' & C.Title), C.Business_Name) AS Name,");
                        sbSQL.Append(" L.Location_Street, L.Location_Street2, L.Location_City, L.Location_State, L.Location_Zip, ");
                        // Tax applies only when Field1 is 'Y': Charge 100 with a Sales_Tax of 0.07
                        // gives Tax 7 and Total 107; otherwise Tax is 0 and Total equals Charge.
                        sbSQL.Append(" S.Service, S.Charge, IIf([S.Field1]='Y',[Charge]*([Sales_Tax]),0) AS Tax,");
                        sbSQL.Append(" IIf([S.Field1]='Y',[Charge]*(1+[Sales_Tax]),[Charge]) AS Total, L.Sales_Tax AS Sales_Tax_Rate, S.Field1 AS Taxable,");
                        sbSQL.Append(" S.Long_Service_Desc, S.Field2 AS Estimated_ManHours, C.Active AS Customer_Active");
                        // Inner joins mean a customer with no location, or a location with no
                        // service, produces no rows in this report.
                        sbSQL.Append(" FROM (Customers AS C INNER JOIN Location AS L ON C.Customer_Number = L.Customer_Number)");
                        sbSQL.Append(" INNER JOIN Services AS S ON (C.Customer_Number = S.Customer_Number) AND (L.Location_Id = S.Location_Id)");
                        sbSQL.Append(" ORDER BY S.Customer_Number, L.Location_Street, S.Service");
                        break;
                    }

                case Report.JobsiteLocations:
                    {
                        sbSQL.Append("SELECT L.Customer_Number, IIf(C.Customer_Type='R',trim(C.First_Name & ' ' & C.Last_Name & ' ' & C.Suffix & ' ' & C.Title), C.Business_Name) AS Name,");
                        sbSQL.Append(" L.Location_Street, L.Location_Street2, L.Location_City, L.Location_State, L.Location_Zip, L.Location_Notes, L.LotSize, L.BedSizes, L.Wooded,");
                        sbSQL.Append(" L.Sales_Tax AS Sales_Tax_Rate, L.Field1 AS County_Code, C.Billing_Street, C.Billing_Street2, C.Billing_City, C.Billing_State,");
                        sbSQL.Append(" C.Billing_Zip, C.Active AS Customer_Active");
                        sbSQL.Append(" FROM Customers AS C INNER JOIN Location AS L ON C.Customer_Number = L.Customer_Number");
                        sbSQL.Append(" ORDER BY L.Customer_Number, L.Location_Street");
                        break;
                    }

                case Report.Routes:
                    {
                        sbSQL.Append("SELECT R.Worker AS Route, L.Location_Street, L.Location_Street2, L.Location_City, L.Location_State, L.Location_Zip,");
                        sbSQL.Append(" RS.Service, S.Field2 AS Estimated_ManHours, S.Long_Service_Desc, S.Charge, IIf([S.Field1]='Y',[Charge]*([Sales_Tax]),0) AS Tax, IIf([S.Field1]='Y',[Charge]*(1+[Sales_Tax]),[Charge]) AS Total, ");
                        sbSQL.Append(" L.Location_Notes, C.Customer_Notes, L.LotSize, L.BedSizes, L.Wooded, RI.Customer_Number, IIf(C.Customer_Type='R',trim(C.First_Name & ' ' & C.Last_Name & ' ' & C.Suffix & ' ' & C.Title), C.Business_Name) AS Name,");
                        sbSQL.Append(" C.Phone, C.Field1 AS eMail, C.Active AS Customer_Active");
                        // The nested inner joins keep only rows where route, route info, route
                        // service, location, service and customer all match, so a route stop with
                        // a missing service or location record is left out.
                        sbSQL.Append(" FROM ((Location AS L INNER JOIN ((Routes AS R INNER JOIN RouteInfo AS RI ON R.Worker = RI.Worker)");
                        sbSQL.Append(" INNER JOIN Route_Services AS RS ON (RI.Location_Id = RS.Location_Id)");
                        sbSQL.Append(" AND (RI.Customer_Number = RS.Customer_Number) AND (RI.Worker = RS.Worker))");
                        sbSQL.Append(" ON (L.Location_Id = RS.Location_Id) AND (L.Customer_Number = RS.Customer_Number))");
                        sbSQL.Append(" INNER JOIN Services AS S ON (RS.Service = S.Service) AND (RS.Location_Id = S.Location_Id)");
                        sbSQL.Append(" AND (RS.Customer_Number = S.Customer_Number)) INNER JOIN Customers AS C ON RI.Customer_Number = C.Customer_Number");
                        // Preferred_Order sorts the stops within each worker's route before
                        // services are sorted by name.
                        sbSQL.Append(" ORDER BY R.Worker, RI.Preferred_Order, RS.Service");
                        break;
                    }

                case Report.Services:
                    {
                        // DISTINCT collapses the per-customer service rows into one row per
                        // service name.
                        sbSQL.Append("SELECT DISTINCT Service FROM Services ORDER BY Service");
                        break;
                    }

                case Report.TimeMaterials:
                    {
                        // Ten price tables are stacked with UNION ALL; the column names come from
                        // this first SELECT, and each row is tagged with a category label. Taxable
                        // 0 becomes 'N' and any other value 'Y'.
                        sbSQL.Append("Select 'Fertilizer / Pesticide / Chemicals (Items By Liquid Measure)' as TM_Category, Description, Price as Customer_Price, Cost,  iif(Taxable = 0,'N','Y') as IsTaxable  , Manhours as Estimated_Manhours FROM Pesticides");
                        sbSQL.Append(" Union All Select 'Fertilizer / Pesticide / Chemicals (Items By Pound Dry Measure)', Description, Price, Cost, iif(Taxable = 0,'N','Y'), Manhours FROM Fertilizer");
                        // This table contributes a literal 0 in the Cost column for every row.
                        sbSQL.Append(" Union All Select 'Flat Rate Services (Services Per Square Foot)', Description, Price, 0, iif(Taxable = 0,'N','Y'), Manhours FROM ServicesLabor");
                        sbSQL.Append(" Union All Select 'Miscellaneous (Items Per Unit Pricing)', Description, Price, Cost, iif(Taxable = 0,'N','Y'), Manhours FROM Misc");
                        sbSQL.Append(" Union All Select 'Miscellaneous Linear (Items by Linear Foot)', Description, Price, Cost, iif(Taxable = 0,'N','Y'), Manhours FROM MiscLinear");
                        sbSQL.Append(" Union All Select 'Mulch / Topsoil (Items By Cubic Yard)', Description, Price, Cost, iif(Taxable = 0,'N','Y'), Manhours FROM MulchTopsoil");
                        sbSQL.Append(" Union All Select 'Seed  (Items By Pound Dry Measure)', Description, Price, Cost, iif(Taxable = 0,'N','Y'), Manhours FROM Seed");
                        sbSQL.Append(" Union All Select 'Sod / Retaining Walls (Items Per Square Foot)', Description, Price, Cost, iif(Taxable = 0,'N','Y'), Manhours FROM Sod");
                        sbSQL.Append(" Union All Select 'Time / Labor / Machinery (Hourly Rates)', Description, Price, Cost, iif(Taxable = 0,'N','Y'), Manhours FROM TimeLabor");
                        sbSQL.Append(" Union All Select 'Trees / Shrubs / Plants / Flowers', Description, Price, Cost, iif(Taxable = 0,'N','Y'), Manhours FROM Ornamentals");
                        sbSQL.Append(" Order by TM_Category asc, Description asc");
                        break;
                    }

                case Report.ChargesPayments:
                    {
                        // Rows with Trans_Type 'P' put Amount in Payment and leave Charge, Tax,
                        // Total and rate blank; all other rows do the reverse. A charge of 50 at
                        // rate 0.06 gives Tax 3.
                        sbSQL.Append("SELECT CP.Date, IIf(Customer_Type='R',trim(C.First_Name & ' ' & C.Last_Name & ' ' & C.Suffix & ' ' & C.Title), C.Business_Name) AS Name, CP.Customer_Number, ");
                        sbSQL.Append(" CP.Comment, IIf(CP.Trans_Type<>'P',CP.Amount,'') AS Charge, IIf(CP.Trans_Type<>'P',([Amount]*[Sales_Tax_Rate]),'') AS Tax, ");
                        sbSQL.Append(" IIf(CP.Trans_Type<>'P',([Amount] + [Tax]),'') AS Total, IIf(CP.Trans_Type<>'P',CP.Sales_Tax_Rate,'') as Sales_Tax_Rate, IIf(CP.Trans_Type='P',CP.Amount,'') AS Payment, ");
                        sbSQL.Append(" C.Billing_Street, C.Billing_Street2, C.Billing_City, C.Billing_State, C.Billing_Zip, C.Active AS Customer_Active,");
                        // Each location field is fetched by its own TOP 1 subquery, so a row whose
                        // location is missing still appears, with these columns empty.
                        sbSQL.Append("(SELECT Top 1 Location_Street From Location as L Where CP.Customer_Number = L.Customer_Number AND CP.Location_ID = L.Location_ID) as Location_Street, ");
                        sbSQL.Append("(SELECT Top 1 Location_Street2 From Location as L Where CP.Customer_Number = L.Customer_Number AND CP.Location_ID = L.Location_ID) as Location_Street2, ");
                        sbSQL.Append("(SELECT Top 1 Location_City From Location as L Where CP.Customer_Number = L.Customer_Number AND CP.Location_ID = L.Location_ID) as Location_City, ");
                        sbSQL.Append("(SELECT Top 1 Location_State From Location as L Where CP.Customer_Number = L.Customer_Number AND CP.Location_ID = L.Location_ID) as Location_State, ");
                        sbSQL.Append("(SELECT Top 1 Location_Zip From Location as L Where CP.Customer_Number = L.Customer_Number AND CP.Location_ID = L.Location_ID) as Location_Zip, ");
                        sbSQL.Append("(SELECT Top 1 Field1 From Location as L Where CP.Customer_Number = L.Customer_Number AND  CP.Location_ID = L.Location_ID) as County_Code ");
                        sbSQL.Append(" FROM (Customers AS C INNER JOIN ChrgsPymts AS CP ON C.Customer_Number = CP.Customer_Number)  LEFT JOIN Services AS S ON (CP.Customer_Number = S.Customer_Number) AND (CP.Location_Id = S.Location_Id) AND (CP.Comment = S.Service)");
                        // Both bounds are inclusive and are compared with whatever time part the
                        // stored dates and the passed dates carry.
                        sbSQL.Append(" WHERE CP.Date >= ? AND CP.Date <= ?");
                        sbSQL.Append(" ORDER BY CP.Date");
                        break;
                    }

                case Report.ChemicalApplications:
                    {
                        sbSQL.Append("SELECT AppDate, EPANo, ProductName, LocStreet, LocCity, LocState, LocZip, CountyCode, AppName,");
                        sbSQL.Append(" ApplicatorCertNo, LotSize, QuantityUsed, UnitOfMeasure, Rate, Dilution, MethodOfApp, WindSpeed, WindDirection,");
                        // Only FirstName is trimmed before the space and LastName are joined.
                        sbSQL.Append(" AirTemp, Humidity, ActiveIngredients, TargetOrganism, Trim([FirstName]) & ' ' & [LastName] AS CustomerName, AppNotes");
                        sbSQL.Append(" FROM PesticideApps");
                        sbSQL.Append(" WHERE AppDate >= ? AND AppDate <= ?");
                        sbSQL.Append(" ORDER BY AppDate DESC, EPANo, ProductName");
                        break;
                    }

                case Report.Expenses:
                    {
                        // The bracketed alias turns the header of this column into a legend for
                        // the C and P codes; it holds no comma, so CleanExport leaves it unquoted.
                        sbSQL.Append("SELECT EA.AcctName, AI.Date, AI.Field1 as [Item Type:  C=Charge(+)  P=Payment(-)], AI.StoreManuf, AI.ItemNo, AI.ItemDesc, AI.Quantity,");
                        sbSQL.Append(" AI.Amount AS Unit_Price, AI.TaxRate, AI.Taxes, AI.Total, AI.TaxDeductible, AI.Depreciable, EA.AcctDesc");
                        sbSQL.Append(" FROM ExpenseAccount AS EA INNER JOIN ExpenseAcctItems AS AI ON EA.AcctName = AI.AcctName");
                        sbSQL.Append(" WHERE AI.Date >= ? AND AI.Date <= ?");
                        sbSQL.Append(" ORDER BY EA.AcctName, AI.Date, AI.Time");
                        break;
                    }

                case Report.CustomerPayments:
                    {
                        sbSQL.Append("SELECT CP.Date, CP.Comment, CP.Amount,");
                        sbSQL.Append(" CP.Customer_Number, IIf(C.Customer_Type='R',trim(C.First_Name & ' ' & C.Last_Name & ' ' & C.Suffix & ' ' & C.Title), C.Business_Name) AS Name, ");
                        sbSQL.Append(" C.Billing_Street, C.Billing_Street2, C.Billing_City,");
                        sbSQL.Append(" C.Billing_State, C.Billing_Zip, C.Active AS Customer_Active");
                        sbSQL.Append(" FROM Customers C INNER JOIN ChrgsPymts CP ON C.Customer_Number = CP.Customer_Number");
                        // Restricts the rows to payments only, the opposite of the SalesTax
                        // filter.
                        sbSQL.Append(" WHERE(((CP.Trans_Type) = 'P'))");
                        sbSQL.Append(" AND CP.Date >= ? AND CP.Date <= ?");
                        sbSQL.Append(" ORDER BY CP.Date, C.Customer_Number");
                        break;
                    }

                case Report.SalesTax:
                    {
                        // DISTINCT removes repeated rows, and including the charge time keeps two
                        // equal charges made on the same day at different times as separate rows.
                        sbSQL.Append("SELECT DISTINCT L.Field1 AS County_Code, CP.Date AS Charge_Date, ('.' & CP.Time) as Charge_Time, CP.Comment, CP.Amount, ([Amount]*[Sales_Tax_Rate]) AS Tax, ");
                        sbSQL.Append(" ([Amount]+[Tax]) AS Total, CP.Sales_Tax_Rate, IIf(C.Customer_Type='R',Trim(C.First_Name & ' ' & C.Last_Name & ' ' & C.Suffix ");
                        sbSQL.Append(" & ' ' & C.Title),C.Business_Name) AS Name, L.Location_Street, L.Location_City, L.Location_State, L.Location_Zip, CP.Customer_Number, ");
                        sbSQL.Append(" C.Active AS Customer_Active, CP.Trans_Type ");
                        sbSQL.Append(" FROM (ChrgsPymts AS CP INNER JOIN Customers AS C ON CP.Customer_Number = C.Customer_Number) ");
                        // The left join keeps charges that have no matching location; their
                        // location and county columns come back empty.
                        sbSQL.Append(" LEFT JOIN Location AS L ON (CP.Location_Id = L.Location_Id) AND (CP.Customer_Number = L.Customer_Number) ");
                        // Excludes payments, so only charges count toward the taxed amounts.
                        sbSQL.Append(" WHERE (((CP.Date)>=? And (CP.Date)<=?) AND ((CP.Trans_Type)<>'P')) ");
                        sbSQL.Append(" ORDER BY L.Field1, CP.Date, CP.Customer_Number;");
                        break;
                    }

                case Report.Schedules:
                    {
                        sbSQL.Append("SELECT S.Date, L.Location_Street, L.Location_Street2, L.Location_City, L.Location_State, L.Location_Zip,");
                        sbSQL.Append(" S.Service, SV.Field2 AS Estimated_ManHours, SV.Long_Service_Desc, S.Worker AS Route_Assigned_To, SV.Charge, IIf([SV.Field1]='Y',[Charge]*([Sales_Tax]),0) AS Tax, IIf([SV.Field1]='Y',[Charge]*(1+[Sales_Tax]),[Charge]) AS Total, ");
                        sbSQL.Append(" L.Location_Notes, C.Customer_Notes, L.LotSize, L.BedSizes, L.Wooded, C.Customer_Number, IIf(C.Customer_Type='R',trim(C.First_Name & ' ' & C.Last_Name & ' ' & C.Suffix & ' ' & C.Title), C.Business_Name) AS Name, ");
                        sbSQL.Append(" C.Phone, C.Field1 AS eMail, C.Active AS Customer_Active");
                        sbSQL.Append(" FROM ((Schedule AS S INNER JOIN Location AS L ON (S.Location_Id = L.Location_Id) AND (S.Customer_Number = L.Customer_Number))");
                        sbSQL.Append(" INNER JOIN Services AS SV ON (S.Service = SV.Service) AND (S.Location_Id = SV.Location_Id) AND (S.Customer_Number = SV.Customer_Number)) ");
                        sbSQL.Append(" INNER JOIN Customers AS C ON S.Customer_Number = C.Customer_Number");
                        sbSQL.Append(" WHERE S.Date >= ? AND S.Date <= ?");
                        // Sorted newest date first, then by customer, street and service within
                        // each date.
                        sbSQL.Append(" ORDER BY S.Date DESC , C.Customer_Number, L.Location_Street, S.Service");
                        break;
                    }

                default:
                    {
                        // Leaves the builder empty, so the method returns an empty string, which
                        // Write treats as no report.
                        sbSQL = new StringBuilder();
                        break;
                    }
            }

            return sbSQL.ToString();
        }

        /// <summary>
        /// Translates the enum to a friendly name for the UI.
        /// </summary>
        internal string EnumToDisplay(Report reportType)
        {
            // DisplayToEnum compares against these labels, so each one must stay unique and must
            // match the text the UI sends back exactly.
            string strEnum;
            switch (reportType)
            {
                case Report.ChargesPayments:
                    {
                        strEnum = "Charges & Payments";
                        break;
                    }

                case Report.ChemicalApplications:
                    {
                        strEnum = "Chemical Applications";
                        break;
                    }

                case Report.Expenses:
                    {
                        strEnum = "Expenses";
                        break;
                    }

                case Report.CustomerPayments:
                    {
                        strEnum = "Customer Payments";
                        break;
                    }

                case Report.SalesTax:
                    {
                        strEnum = "Sales Tax";
                        break;
                    }

                case Report.Schedules:
                    {
                        strEnum = "Schedules";
                        break;
                    }

                case Report.Customers:
                    {
                        strEnum = "Customers";
                        break;
                    }

                case Report.CustomerServices:
                    {
                        strEnum = "Customer Services";
                        break;
                    }

                case Report.JobsiteLocations:
                    {
                        strEnum = "Jobsite Locations";
                        break;
                    }

                case Report.Routes:
                    {
                        strEnum = "Routes";
                        break;
                    }

                case Report.Services:
                    {
                        strEnum = "Services";
                        break;
                    }

                case Report.TimeMaterials:
                    {
                        strEnum = "Time and Matierals";
                        break;
                    }

                default:
                    {
                        // Reached only by an integer cast to Report that lies outside the declared
                        // members.
                        strEnum = "Unknown";
                        break;
                    }
            }

            return strEnum;
        }

        /// <summary>
        /// Translates the a friendly name for the UI to the enum.
        /// </summary>
        internal int DisplayToEnum(string displayName)
        {
            // Reuses EnumToDisplay so the labels live in one place; the comparison is exact and
            // case-sensitive, so "Sales Tax" returns 4, while "sales tax", null or "Unknown" fall
            // through to -1.
            if (displayName == EnumToDisplay(Report.ChargesPayments))
            {
                return (int)Report.ChargesPayments;
            }
            else if (displayName == EnumToDisplay(Report.ChemicalApplications))
            {
                return (int)Report.ChemicalApplications;
            }
            else if (displayName == EnumToDisplay(Report.Expenses))
            {
                return (int)Report.Expenses;
            }
            else if (displayName == EnumToDisplay(Report.CustomerPayments))
            {
                return (int)Report.CustomerPayments;
            }
            else if (displayName == EnumToDisplay(Report.SalesTax))
            {
                return (int)Report.SalesTax;
            }
            else if (displayName == EnumToDisplay(Report.Schedules))
            {
                return (int)Report.Schedules;
            }
            else if (displayName == EnumToDisplay(Report.Customers))
            {
                return (int)Report.Customers;
            }
            else if (displayName == EnumToDisplay(Report.CustomerServices))
            {
                return (int)Report.CustomerServices;
            }
            else if (displayName == EnumToDisplay(Report.JobsiteLocations))
            {
                return (int)Report.JobsiteLocations;
            }
            else if (displayName == EnumToDisplay(Report.Routes))
            {
                return (int)Report.Routes;
            }
            else if (displayName == EnumToDisplay(Report.Services))
            {
                return (int)Report.Services;
            }
            else if (displayName == EnumToDisplay(Report.TimeMaterials))
            {
                return (int)Report.TimeMaterials;
            }
            else
            {
                // -1 matches no Report member, so callers need to check for it before casting the
                // result back.
                return -1;
            }
        }

        /// <summary>
        /// Sets the export folder.
        /// </summary>
        public void SetExportFolder()
        {
            // A Windows Forms dialog, so this method has to run on the UI thread.
            var fld = new System.Windows.Forms.FolderBrowserDialog();
            try
            {
                // The default folder is created first so the picker can open on it even on a first
                // run.
                if (!Directory.Exists(DefaultExportFolder))
                {
                    Directory.CreateDirectory(DefaultExportFolder);
                }

                fld.SelectedPath = DefaultExportFolder;
                fld.ShowNewFolderButton = true;
                if (fld.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ActualExportFolder = fld.SelectedPath;
                }
                else
                {
                    // Cancelling clears any earlier choice, so later exports fall back to the bare
                    // file name.
                    ActualExportFolder = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as being unable to create the default folder, also leaves no
                // folder selected.
                ActualExportFolder = string.Empty;
            }
        }

        /// <summary>
        /// Writes the file.
        /// </summary>
        /// <returns>True or False</returns>
        private bool WriteFile(DataTable tblExport, Report reportType)
        {
            try
            {
                var sbCSV = new StringBuilder();
                string file;
                var sbFileName = new StringBuilder();
                // The name is the report, an underscore, then the time in format MMMdd_hmmtt, for
                // example Customers_Mar05_314PM.csv; the month text follows the current culture,
                // and two exports of one report within the same minute write to the same file
                // name.
                sbFileName.Append(reportType.ToString());
                sbFileName.Append("_");
                sbFileName.Append(Strings.Format(DateAndTime.Now, "MMMdd_hmmtt"));
                sbFileName.Append(".csv");
                file = Path.Combine(this.ActualExportFolder, sbFileName.ToString());
                // The header line is built from the column names in table order, each followed by
                // a comma.
                foreach (DataColumn colExport in tblExport.Columns)
                    sbCSV.Append(CleanExport(colExport.ColumnName.ToString()) + ",");
                // Swaps the trailing comma for CRLF; a table with no columns leaves the builder
                // empty, the index becomes -1, Replace throws, and the catch returns false.
                sbCSV.Replace(",", "\r\n", sbCSV.Length - 1, 1);
                foreach (DataRow dr in tblExport.Rows)
                {
                    // ItemArray returns values in column order, so each cell lines up under its
                    // header; DBNull values turn into empty text, and numbers and dates use the
                    // current culture's ToString format.
                    object[] arrRow = dr.ItemArray;
                    for (int i = 0, loopTo = arrRow.Length - 1; i <= loopTo; i++)
                    {
                        {
                            var withBlock = arrRow[i];
                            sbCSV.Append(CleanExport(withBlock.ToString()) + ",");
                        }
                    }

                    // Ends each row by swapping its last comma for CRLF. Every value is appended
                    // with a trailing comma, so the final character is always the separator just
                    // appended.
                    sbCSV.Replace(",", "\r\n", sbCSV.Length - 1, 1);
                }

                // The false append flag overwrites any existing file of the same name instead of
                // adding to it.
                My.MyProject.Computer.FileSystem.WriteAllText(file, sbCSV.ToString(), false);
                return true;
            }
            catch (Exception ex)
            {
                // An error in naming, building or saving the file yields false, which Write passes
                // on to its caller.
                return false;
            }
        }

        /// <summary>
        /// Cleans the export.
        /// </summary>
        private string CleanExport(string input)
        {
            try
            {
                // A value holding a comma, quote or line break is wrapped in quotes with inner
                // quotes doubled, so it stays in one CSV field.
                if (input.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                {
                    // For example, He said "hi", ok becomes "He said ""hi"", ok" including the
                    // outer quotes.
                    return "\"" + input.Replace("\"", "\"\"") + "\"";
                }
                return input;
            }
            catch (Exception ex)
            {
                // A null input throws in IndexOfAny and ends here, so it is written as an empty
                // field.
                return string.Empty;
            }
        }



        /// <summary>
        /// The selected export folder.
        /// </summary>
        internal string ExportFolder
        {
            get
            {
                // Returns the same value as the public field, so it reflects the latest result of
                // SetExportFolder or any direct assignment.
                return ActualExportFolder;
            }
        }

        #endregion

    }
}

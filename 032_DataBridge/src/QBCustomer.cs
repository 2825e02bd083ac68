using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.RSSBus.QuickBooks;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.OleDb;

namespace DataBridge
{
	/// <summary>
	/// Holds one QuickBooks customer after its fields are cleaned and checked, along with notes
	/// collecting every value that was rejected.
	/// </summary>
	internal class QBCustomer
	{
		/// <summary>
		/// This list is shared by all instances. It is filled by the static constructor and
		/// refilled each time List() runs.
		/// </summary>
		private static List<string> _IDList;
		private bool _IsValid;
		private StringBuilder _Notes;
		private bool _IsDuplicate;
		private string _FullName;
		private string _BusinessName;
		private string _StreetAddress1;
		private string _StreetAddress2;
		private string _StreetAddress3;
		private string _City;
		private string _State;
		private string _Zip;
		private string _Phone;
		private string _Fax;
		private string _ID;
		private string _BillingAddress;
		private string _EmailAddress;
		private bool _Active;
		private string _BeginningBalance;

		private static List<string> IDList
		{
			get { return _IDList; }
			set { _IDList = value; }
		}

		internal bool IsValid
		{
			get { return _IsValid; }
			set { _IsValid = value; }
		}

		internal StringBuilder Notes
		{
			get { return _Notes; }
			set { _Notes = value; }
		}

		internal bool IsDuplicate
		{
			get { return _IsDuplicate; }
			set { _IsDuplicate = value; }
		}

		internal string FullName
		{
			get { return _FullName; }
			set { _FullName = value; }
		}

		internal string BusinessName
		{
			get { return _BusinessName; }
			set { _BusinessName = value; }
		}

		internal string StreetAddress1
		{
			get { return _StreetAddress1; }
			set { _StreetAddress1 = value; }
		}

		internal string StreetAddress2
		{
			get { return _StreetAddress2; }
			set { _StreetAddress2 = value; }
		}

		internal string StreetAddress3
		{
			get { return _StreetAddress3; }
			set { _StreetAddress3 = value; }
		}

		internal string City
		{
			get { return _City; }
			set { _City = value; }
		}

		internal string State
		{
			get { return _State; }
			set { _State = value; }
		}

		internal string Zip
		{
			get { return _Zip; }
			set { _Zip = value; }
		}

		internal string Phone
		{
			get { return _Phone; }
			set { _Phone = value; }
		}

		internal string Fax
		{
			get { return _Fax; }
			set { _Fax = value; }
		}

		internal string ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		internal string BillingAddress
		{
			get { return _BillingAddress; }
			set { _BillingAddress = value; }
		}

		internal string EmailAddress
		{
			get { return _EmailAddress; }
			set { _EmailAddress = value; }
		}

		internal bool Active
		{
			get { return _Active; }
			set { _Active = value; }
		}

		internal string BeginningBalance
		{
			get { return _BeginningBalance; }
			set { _BeginningBalance = value; }
		}

		/// <summary>
		/// Runs once per process. The static List() method reloads the IDs so that duplicate checks
		/// reflect the latest imports.
		/// </summary>
		static QBCustomer()
		{
			LoadIDList();
		}

		public QBCustomer()
		{
			Notes = new StringBuilder();
			IsValid = true;
			IsDuplicate = false;
			// Every note starts with a "QB: <date>//" prefix, and each rejected value is added
			// after it, ending in "//".
			Notes.Append("QB: " + DateAndTime.Today.ToShortDateString() + "//");
		}

		/// <summary>
		/// Gets a list of all customer ID's currently imported into Golden Ixrelin
		/// </summary>
		private static void LoadIDList()
		{
			try
			{
				// Set before the query runs. If the query fails the list is set to null, so that
				// List() imports nothing rather than treating every customer as new.
				IDList = new List<string>();

				using (OleDbConnection oConn = new OleDbConnection(AppConnect.GKConnect))
				{
					using (OleDbCommand oCmd = new OleDbCommand())
					{
						oCmd.Connection = oConn;
						oCmd.CommandType = System.Data.CommandType.Text;
						oCmd.CommandText = "SELECT Distinct Field1 FROM TableA";
						oConn.Open();

						OleDbDataReader oRead = oCmd.ExecuteReader();

						while (oRead.Read())
						{
							IDList.Add(Convert.ToString(oRead["Field1"]));
						}

						oConn.Close();
					}
				}
			}
			catch (Exception ex)
			{
				IDList = null;
			}
		}
	
		/// <summary>
		/// Parses a string value and determines if it meets the user's validation rules
		/// </summary>
		private string Validate(string value, int MinLength, int MaxLength, string CustomRegex)
		{
			string NewValue = string.Empty;

			try
			{
				// The length check uses the cleaned text, with surrounding spaces trimmed. For
				// example, "  NY " has length 2.
				NewValue = CleanInput(value);

				// Length
				if (NewValue.Trim().Length < MinLength || NewValue.Trim().Length > MaxLength)
				{
					NewValue = string.Empty;
				}

				// Regex
				if (CustomRegex != string.Empty)
				{
					// The pattern is not anchored, so any text that contains a match passes. For
					// example, "abc12345xyz" passes as a zip code.
					if (new Regex(CustomRegex).IsMatch(NewValue) == false)
					{
						// Didn't find a match
						NewValue = string.Empty;
					}
				}

				// If invalid, append the whole thing to the notes value
				if (NewValue == string.Empty && value != string.Empty)
				{
					Notes.Append(value + "//");
				}

				return NewValue;
			}
			catch (Exception ex)
			{
				// On an exception, for example a null value reaching CleanInput, the field becomes
				// empty.
				return string.Empty;
			}
		}

		/// <summary>
		/// Returns a list of customers from QuickBooks
		/// </summary>
		internal static List<QBCustomer> List()
		{
			List<QBCustomer> list = new List<QBCustomer>();

			try
			{
				// Refresh the list of already-imported ID's
				LoadIDList();
				if (IDList == null)
				{
					throw new InvalidOperationException("Unable to load imported customer IDs");
				}

				// Open a connection and run a query
				using (QuickBooksConnection oRssConn = new QuickBooksConnection(AppConnect.QBConnect, "YOUR_RSSBUS_RUNTIME_KEY"))
				{
					using (QuickBooksCommand oRssCmd = new QuickBooksCommand())
					{
						oRssCmd.Connection = oRssConn;
						oRssCmd.CommandType = System.Data.CommandType.Text;
						oRssCmd.CommandText = "SELECT * FROM Customers";
						oRssConn.Open();

						QuickBooksDataReader oRead = oRssCmd.ExecuteReader();

						while (oRead.Read())
						{
							// Keeps the Windows Forms UI responsive while a long QuickBooks read
							// runs on the UI thread.
							Application.DoEvents();

							QBCustomer customer = new QBCustomer();

							// Parse the record into the appropriate fields.
							customer.ID = Convert.ToString(oRead["ID"]);
							customer.Active = Convert.ToBoolean(Interaction.IIf(Convert.ToString(oRead["IsActive"]) == "True", true, false));
							customer.BillingAddress = customer.Validate(Convert.ToString(oRead["BillingAddress"]), 0, 96, "");
							customer.BusinessName = customer.Validate(Convert.ToString(oRead["Company"]), 0, 35, "");
							customer.FullName = customer.Validate(Convert.ToString(oRead["FullName"]), 0, 35, "");
							customer.StreetAddress1 = customer.Validate(Convert.ToString(oRead["BillingLine1"]), 0, 30, "");
							customer.StreetAddress2 = customer.Validate(Convert.ToString(oRead["BillingLine2"]), 0, 30, "");
							customer.StreetAddress3 = customer.Validate(Convert.ToString(oRead["BillingLine3"]), 0, 30, "");
							customer.City = customer.Validate(Convert.ToString(oRead["BillingCity"]), 0, 30, "");
							customer.State = customer.Validate(Convert.ToString(oRead["BillingState"]), 2, 3, "");
							customer.Zip = customer.Validate(Convert.ToString(oRead["BillingPostalCode"]), 5, 10, @"[0-9]{5}|[0-9]{5}-[0-9]{4}");
							customer.Phone = customer.Validate(Convert.ToString(oRead["Phone"]), 13, 13, @"\([0-9]{3}\)[0-9]{3}-[0-9]{4}");
							customer.Fax = customer.Validate(Convert.ToString(oRead["Fax"]), 13, 13, @"\([0-9]{3}\)[0-9]{3}-[0-9]{4}");
							customer.EmailAddress = customer.Validate(Convert.ToString(oRead["Email"]), 0, 50, "");
							customer.BeginningBalance = Convert.ToString(oRead["CustomerBalance"]);

							// Handle specific adjustments to the records

							// Use FullName if business name isn't filled out (Fenmelio requires a business name)
							if (customer.BusinessName == string.Empty)
							{
								// Runs before the IsValid check below, so a customer is rejected
								// only when both Company and FullName are empty or invalid.
								customer.BusinessName = customer.FullName;
							}

							// If street 2 was filled out, move streets 2 and 3 up 1 notch.
							if (customer.StreetAddress2 != string.Empty)
							{
								customer.StreetAddress1 = customer.StreetAddress2;
								customer.StreetAddress2 = customer.StreetAddress3;
								customer.StreetAddress3 = string.Empty;
							}

							// If other address fields are missing, set them to defaults
							customer.StreetAddress1 = Convert.ToString(Interaction.IIf(customer.StreetAddress1 == string.Empty, "[" + customer.ID + "]  MISSING", customer.StreetAddress1));
							customer.State = Convert.ToString(Interaction.IIf(customer.State == string.Empty, "US", customer.State));
							customer.City = Convert.ToString(Interaction.IIf(customer.City == string.Empty, "CITY", customer.City));
							customer.Zip = Convert.ToString(Interaction.IIf(customer.Zip == string.Empty, "12345", customer.Zip));

							// Can't add a customer without a business name
							if (customer.BusinessName == string.Empty)
							{
								customer.IsValid = false;
							}

							// Add the billing address to notes
							customer.Notes.Append(customer.BillingAddress);

							// Add to the list
							if (customer.Active == true)
							{
								// Check to see if it's a duplicate (ID already exists)
								if (IDList.Contains(customer.ID))
								{
									customer.IsDuplicate = true;
								}
								else
								{
									customer.IsDuplicate = false;
								}

								list.Add(customer);
							}
						}
					}
				}

				return list;
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox("Unable to import any customers from QuickBooks", MsgBoxStyle.Information, "Import/Export");
				return new List<QBCustomer>();
			}
		}
		
		/// <summary>
		/// Replaces unnecessary or problematic characters from a string
		/// </summary>
		private static string CleanInput(string input)
		{
			string output;

			try
			{
				// Replace&\'"
				output = Regex.Replace(input, @"[&\x27\x22]", "");

				// Replace carriage returns
				output = Regex.Replace(output, @"[\x0D\x0A]{1,}", " ");

				return output;
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}
	}
}

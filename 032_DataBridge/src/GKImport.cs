/*
 * Imports a QuickBooks customer into an OLE DB database by writing rows to the Customers,
 * Chrgspymts, Location and TableA tables and then advancing Company.LastCustomerNumUsed.
 * NextCustomerNumber reads the last number used and adds one. Import takes a starting number and
 * calls NextCustomerID, which probes upward on its own connection for a free four-digit customer
 * number. Import then runs all of its writes in one transaction. The constructor runs
 * UpdateCustomerCount, so CustomerCount holds the Customers row count from when the object was
 * built.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using Microsoft.VisualBasic;

namespace DataBridge
{
	internal class GKImport
	{
		/// <summary>
		/// Upper bound for the probe in NextCustomerID.
		/// </summary>
		private const int MaxCustomerID = 9998;
		private int _CustomerCount;

		/// <summary>
		/// Import does not update this value, so it changes only when UpdateCustomerCount runs
		/// again.
		/// </summary>
		internal int CustomerCount
		{
			get { return _CustomerCount; }
			set { _CustomerCount = value; }
		}

		public GKImport()
		{
			// Populate the customer count by querying the Customers table
			UpdateCustomerCount();
		}

		/// <summary>
		/// Queries the Customers table for next available customer id.  Returns 0 if no customer id is found.
		/// </summary>
		private int NextCustomerID(int startingID)
		{
			try
			{
				using (OleDbConnection oConn = new OleDbConnection(AppConnect.GKConnect))
				{
					// Open a connection and determine the next available ID
					oConn.Open();

					// Each pass counts rows that hold the zero-padded number, and the loop stops
					// at the first free one. For example, if 0012 and 0013 exist and 0014 does
					// not, a start of 12 returns 14. The loop also stops once the number reaches
					// MaxCustomerID.
					while (startingID < MaxCustomerID)
					{
						using (OleDbCommand oCmd = new OleDbCommand())
						{
							oCmd.Connection = oConn;
							oCmd.CommandType = System.Data.CommandType.Text;
							// Format "0000" pads 7 to "0007", but a number with more than four
							// digits, such as 12345, stays "12345".
							oCmd.CommandText = "SELECT COUNT(*) FROM Customers WHERE Customer_Number = '" + Strings.Format(startingID, "0000").ToString() + "'";

							if (Convert.ToInt32(oCmd.ExecuteScalar()) > 0)
							{
								startingID += 1;
							}
							else
							{
								break;
							}
						}
					}
					oConn.Close();

					// Return the starting ID (so long as it's in a valid range)
					if (startingID > MaxCustomerID)
					{
						// This is reached only when startingID was already above MaxCustomerID on
						// entry, because the loop never raises it past that bound.
						return 0;
					}
					else
					{
						return startingID;
					}
				}
			}
			catch (Exception ex)
			{
				// Any database failure maps to 0, which Import handles the same way as running out
				// of free numbers.
				return 0;
			}
		}

		/// <summary>
		/// Queries the Company table for next available starting ID.
		/// </summary>
		internal int NextCustomerNumber()
		{
			try
			{
				int valToReturn;

				using (OleDbConnection oConn = new OleDbConnection(AppConnect.GKConnect))
				{
					using (OleDbCommand oCmd = new OleDbCommand())
					{
						oCmd.Connection = oConn;
						oCmd.CommandType = System.Data.CommandType.Text;
						oCmd.CommandText = "SELECT TOP 1 LastCustomerNumUsed FROM Company";

						oConn.Open();
						// If the Company table has no rows, ExecuteScalar yields null, which
						// converts to 0, so the result becomes 1. A DBNull value throws instead
						// and ends in the catch, which also returns 1.
						valToReturn = Convert.ToInt32(oCmd.ExecuteScalar());
						valToReturn += 1;
						oConn.Close();
					}
				}

				// The result is clamped to at least 1: a stored 41 gives 42, while a stored -5
				// gives -4, which becomes 1.
				if (valToReturn < 1)
				{
					valToReturn = 1;
				}

				return valToReturn;
			
			}
			catch (Exception ex)
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Imports a QuickBooks customer into the Golden Ixrelin database
		/// </summary>
		internal bool Import(QBCustomer customer, int startingID)
		{
			try
			{
				int FenmelioCustomerID = 0;

				// First make sure the customer object is valid
				if (customer.IsValid == true)
				{
					// Get the next customer id
					FenmelioCustomerID = NextCustomerID(startingID);

					// A result of 0 means NextCustomerID found no free number or hit a database
					// error.
					if (FenmelioCustomerID > 0)
					{

						using (OleDbConnection oConn = new OleDbConnection(AppConnect.GKConnect))
						{
							using (OleDbCommand oCmd = new OleDbCommand())
							{
								try
								{
									// Open a connection and begin a transaction
									oCmd.Connection = oConn;
									oCmd.CommandType = System.Data.CommandType.Text;
									oCmd.Connection.Open();
									// All writes below share this transaction, so if any insert
									// fails, none of the customer's rows are kept.
									oCmd.Transaction = oConn.BeginTransaction();

									// Import the record into the Customers table
									oCmd.CommandText = "INSERT INTO Customers (Customer_Number, Customer_Type, Active, Last_Name, Business_Name, Billing_Street, Billing_Street2, Billing_City, Billing_State, Billing_Zip, Field1, Phone, Fax, Customer_Notes, First_Name, Middle_Name, Suffix, Title, Year_Started, Year_Terminated, ContractTermsFile, Field2) VALUES ('" + Strings.Format(FenmelioCustomerID, "0000").ToString() + "','B','Yes',?,?,?,?,?,?,?,?,?,?,?, '', '', '', '', '', '', '', '' )";
									// OLE DB binds "?" placeholders by position, not by name, so
									// these values fill Last_Name through Customer_Notes in order.
									// That is why EmailAddress lands in Field1.
									oCmd.Parameters.AddWithValue("@FullName", customer.FullName ?? string.Empty);
									oCmd.Parameters.AddWithValue("@BusinessName", customer.BusinessName ?? string.Empty);
									oCmd.Parameters.AddWithValue("@StreetAddress1", customer.StreetAddress1 ?? string.Empty);
									oCmd.Parameters.AddWithValue("@StreetAddress2", customer.StreetAddress2 ?? string.Empty);
									oCmd.Parameters.AddWithValue("@City", customer.City ?? string.Empty);
									oCmd.Parameters.AddWithValue("@State", customer.State ?? string.Empty);
									oCmd.Parameters.AddWithValue("@Zip", customer.Zip ?? string.Empty);
									oCmd.Parameters.AddWithValue("@EmailAddress", customer.EmailAddress ?? string.Empty);
									oCmd.Parameters.AddWithValue("@Phone", customer.Phone ?? string.Empty);
									oCmd.Parameters.AddWithValue("@Fax", customer.Fax ?? string.Empty);
									// Notes is cut to its first 98 characters. A null Notes throws
									// here, which leads to the rollback below.
									oCmd.Parameters.AddWithValue("@Notes", Strings.Left(customer.Notes.ToString(), 98));
									oCmd.ExecuteNonQuery();
									// The parameters are cleared so the next statement, which has
									// no placeholders, runs without the leftover values.
									oCmd.Parameters.Clear();

									// Update the amount the customer owes
									oCmd.CommandText = "INSERT INTO Chrgspymts (Customer_Number, Location_ID, [Date], [Time], Trans_Type, Comment, Check_Number, Amount, Sales_Tax_Rate, Long_Service_Desc, Field1, Field2) VALUES ('" + Strings.Format(FenmelioCustomerID, "0000").ToString() + "', '001', '" + Strings.Format(DateAndTime.Now, "yyyy-MM-dd") + "', '" + DateAndTime.Now.ToShortTimeString() + "', 'C', 'Beginning Balance', '', " + Conversion.Val(customer.BeginningBalance).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + 0.ToString() + ", '', '', '' )";
									// Conversion.Val reads the leading number of the balance text,
									// so "123.45" gives 123.45 and "abc" gives 0. The invariant
									// culture keeps a dot as the decimal separator in the SQL
									// literal.
									oCmd.ExecuteNonQuery();

									// Import the record into the Location table
									oCmd.CommandText = "INSERT INTO Location (Customer_Number, Location_id, Location_Street, Location_Street2, Location_City, Location_State, Location_Zip, Plow_Order, Location_Notes, Wooded, Field1, Field2, Field3, Sales_Tax, LotSize, BedSizes, Template_Route_Order ) VALUES ('" + Strings.Format(FenmelioCustomerID, "0000").ToString() + "','001',?,?,?,?,?, '', '', '', '', '', '', " + 0.ToString() + ", " + 0.ToString() + ", " + 0.ToString() + ", " + 0.ToString() + ")";
									// These five values fill the five placeholders in the order
									// they are added.
									oCmd.Parameters.AddWithValue("@StreetAddress1", customer.StreetAddress1 ?? string.Empty);
									oCmd.Parameters.AddWithValue("@StreetAddress2", customer.StreetAddress2 ?? string.Empty);
									oCmd.Parameters.AddWithValue("@City", customer.City ?? string.Empty);
									oCmd.Parameters.AddWithValue("@State", customer.State ?? string.Empty);
									oCmd.Parameters.AddWithValue("@Zip", customer.Zip ?? string.Empty);
									oCmd.ExecuteNonQuery();
									oCmd.Parameters.Clear();

									// Import the record into the TableA table
									oCmd.CommandText = "INSERT INTO TableA (Field1, Customer_Number, Location_ID, Field2, Field3, Field4, Field5, Field6, Field7, Field8, Field9 ) VALUES (?,'" + Strings.Format(FenmelioCustomerID, "0000").ToString() + "','001', '', '', '', '', '', '', '', '' )";
									// This stores the QuickBooks ID in TableA.Field1.
									// QBCustomer.LoadIDList reads that column later to flag the
									// customer as a duplicate.
									oCmd.Parameters.AddWithValue("@ID", customer.ID ?? string.Empty);
									oCmd.ExecuteNonQuery();
									oCmd.Parameters.Clear();

									// Update the LastCustomerNumUsed value to prevent imports from overlapping
									oCmd.CommandText = "UPDATE Company Set LastCustomerNumUsed =  " + FenmelioCustomerID.ToString();
									// The update sits in the same transaction, so the next
									// NextCustomerNumber call returns this number plus one only
									// after the commit succeeds.
									oCmd.ExecuteNonQuery();

									oCmd.Transaction.Commit();
									oConn.Close();

									return true;
								}
								catch (Exception e)
								{
									Microsoft.VisualBasic.Interaction.MsgBox("Unable to import customer " + customer.BusinessName, Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Import/Export");

									try
									{
										// If the rollback itself throws, the method still returns
										// false.
										oCmd.Transaction.Rollback();
										return false;
									}
									catch (Exception ex)
									{
										return false;
									}
								}
							}
                        }
					}
					else
					{
						Microsoft.VisualBasic.Interaction.MsgBox("There are no more vacant slots available, please try starting from a lower customer number.", Microsoft.VisualBasic.MsgBoxStyle.Information, "Import/Export");
						return false;
					}
				}
				else
				{
					Microsoft.VisualBasic.Interaction.MsgBox("Unable to import customer as it is missing a business name in QuickBooks.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Import/Export");
					return false;
				}
			}
			catch (Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox("General error while importing: " + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Import/Export");
				return false;
			}
		}

		internal void UpdateCustomerCount()
		{
			try
			{
				using (OleDbConnection oConn = new OleDbConnection(AppConnect.GKConnect))
				{
					using (OleDbCommand oCmd = new OleDbCommand())
					{
						oCmd.Connection = oConn;
						oCmd.CommandType = System.Data.CommandType.Text;
						oCmd.CommandText = "SELECT Count(*) FROM Customers";

						oConn.Open();
						// The count is written only after the query succeeds.
						CustomerCount = Convert.ToInt32(oCmd.ExecuteScalar());
					}
				}
			}
			catch (Exception ex)
			{
				// On any failure, the count is set to a fixed 5 rather than left unchanged.
				CustomerCount = 5;
			}
		}
	}
}

/*
 * Holds one mail account's settings and moves them between the eMailSettings table (through OleDb)
 * and the SMTP client used to send mail. Retrieve fills an instance with LoadProperties, and
 * ToMailClient turns it into an SmtpClient. TestSettings validates an edited account in a fixed
 * order: host lookup, port probe, optional test send, then Save, which inserts or updates the row.
 * Viewer.UsingAMS changes every stage. When it is set, the server values come from Viewer rather
 * than the account, and only the row with the fixed service setting name is counted or listed. The
 * static helpers each open and dispose their own connection.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace GKReportViewer
{
	/// <summary>
	/// Plain settings holder plus its persistence. Instances are built by the constructor or by
	/// Retrieve, and the properties carry no validation of their own.
	/// </summary>
	public class MailAccount
	{
		private short _AccountID;

		private string _DisplayName;

		private string _EmailLogin;

		private string _EmailPassword;

		private string _ReplyToAddress;

		private string _FriendlyName;

		private string _ServerURL;

		private int _ServerPort;

		private bool _Encrypted;

		private bool _IsDefault;

		/// <summary>
		/// Derived only when loading from the database: true when SettingName equals the fixed
		/// service name, and false otherwise.
		/// </summary>
		private bool _IsFentadexService;

		public short AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				this._AccountID = value;
			}
		}

		public string DisplayName
		{
			get
			{
				return this._DisplayName;
			}
			set
			{
				this._DisplayName = value;
			}
		}

		public string EmailLogin
		{
			get
			{
				return this._EmailLogin;
			}
			set
			{
				this._EmailLogin = value;
			}
		}

		public string EmailPassword
		{
			get
			{
				return this._EmailPassword;
			}
			set
			{
				this._EmailPassword = value;
			}
		}

		public string ReplyToAddress
		{
			get
			{
				return this._ReplyToAddress;
			}
			set
			{
				this._ReplyToAddress = value;
			}
		}

		public string FriendlyName
		{
			get
			{
				return this._FriendlyName;
			}
			set
			{
				this._FriendlyName = value;
			}
		}

		public string ServerURL
		{
			get
			{
				return this._ServerURL;
			}
			set
			{
				this._ServerURL = value;
			}
		}

		public int ServerPort
		{
			get
			{
				return this._ServerPort;
			}
			set
			{
				this._ServerPort = value;
			}
		}

		public bool Encrypted
		{
			get
			{
				return this._Encrypted;
			}
			set
			{
				this._Encrypted = value;
			}
		}

		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				this._IsDefault = value;
			}
		}

		public bool IsFentadexService
		{
			get
			{
				return this._IsFentadexService;
			}
			set
			{
				this._IsFentadexService = value;
			}
		}

		/// <summary>
		/// Every new instance starts from the values in LoadDefaultValues, so an account that fails
		/// to load still has empty strings rather than nulls.
		/// </summary>
		public MailAccount()
		{
			this.LoadDefaultValues();
		}

		/// <summary>
		/// Defaults mirror an unsaved account. AccountID 0 makes Save insert rather than update,
		/// and Encrypted starts true so SSL is on unless turned off.
		/// </summary>
		private void LoadDefaultValues()
		{
			this.AccountID = 0;
			this.DisplayName = string.Empty;
			this.EmailLogin = string.Empty;
			this.EmailPassword = string.Empty;
			this.ReplyToAddress = string.Empty;
			this.FriendlyName = string.Empty;
			this.ServerURL = string.Empty;
			this.ServerPort = 0;
			this.Encrypted = true;
			this.IsDefault = false;
			this.IsFentadexService = false;
		}

		/// <summary>
		/// A null reader leaves the current values untouched, which Retrieve relies on after an
		/// error. A reader with no rows resets to defaults. Only the first row is read.
		/// </summary>
		private void LoadProperties(OleDbDataReader pReader)
		{
			if (!Information.IsNothing(pReader))
			{
				if (pReader.HasRows)
				{
					pReader.Read();
					this.AccountID = Conversions.ToShort(pReader["ID"]);
					this.DisplayName = Conversions.ToString(pReader["SettingName"]);
					// Concatenating with an empty string turns a DBNull login or password into an
					// empty string. The other columns are converted directly and so must hold
					// values.
					this.EmailLogin = Conversions.ToString(Operators.ConcatenateObject(pReader["AccountLogin"], ""));
					this.EmailPassword = Conversions.ToString(Operators.ConcatenateObject(pReader["AccountPassword"], ""));
					this.ReplyToAddress = Conversions.ToString(pReader["EmailAddress"]);
					this.FriendlyName = Conversions.ToString(pReader["EmailFriendlyName"]);
					this.ServerURL = Conversions.ToString(pReader["ServerAddress"]);
					this.ServerPort = Conversions.ToInteger(pReader["PortNumber"]);
					this.Encrypted = Conversions.ToBoolean(pReader["SSL"]);
					this.IsDefault = Conversions.ToBoolean(pReader["IsDefault"]);
					// Text comparison against the fixed name, case-sensitive because the last
					// argument is false.
					this.IsFentadexService = Operators.ConditionalCompareObjectEqual(pReader["SettingName"], "Fentadex Mail Server", false);
					return;
				}
				this.LoadDefaultValues();
			}
		}

		/// <summary>
		/// Builds a client ready to send; the caller owns and disposes it. The timeout is 30
		/// seconds, which is 30000 ms.
		/// </summary>
		internal SmtpClient ToMailClient()
		{
			SmtpClient smtpClient = new SmtpClient();
			smtpClient.Timeout = (int)Math.Round(new TimeSpan(0, 0, 30).TotalMilliseconds);
			// With UsingAMS set, every connection value comes from Viewer and this account's
			// server, port, SSL flag and credentials are ignored.
			if (Viewer.UsingAMS)
			{
				smtpClient.Host = Viewer.SMTPHost;
				smtpClient.Port = Viewer.SMTPPort;
				smtpClient.EnableSsl = Viewer.SMTPIsSsl;
				smtpClient.UseDefaultCredentials = false;
				smtpClient.Credentials = new NetworkCredential(Viewer.SMTPLogin, Viewer.SMTPPassword);
			}
			else
			{
				smtpClient.Host = this.ServerURL;
				smtpClient.Port = this.ServerPort;
				smtpClient.EnableSsl = this.Encrypted;
				smtpClient.UseDefaultCredentials = false;
				smtpClient.Credentials = new NetworkCredential
				{
					UserName = this.EmailLogin,
					Password = this.EmailPassword
				};
			}
			return smtpClient;
		}

        /// <summary>
        /// Returns the first failing stage as an AccountTestStatus. The steps run in order: DNS
        /// check, port probe, optional test send, and then saving only if everything passed.
        /// AccountID selects update (&gt;0) or insert, and any exception ends as SEND_MAIL_FAILED.
        /// </summary>
        internal AccountTestStatus TestSettings(ref Form frmCallingForm, short AccountID, string ReplyToEMail, bool pSendMail)
        {
            AccountTestStatus result = AccountTestStatus.PASSED;
            try
            {
                if (this.CheckServerName())
                {
                    if (this.AssignPort())
                    {
                        if (pSendMail)
                        {
                            frmCallingForm.Cursor = Cursors.WaitCursor;
                            // Sends a test message to the company address and to ReplyToEMail; see
                            // Message.CreateTestMessage. The wait cursor stays on the calling form
                            // until Send returns.
                            if (Hermes.Send(this, Message.CreateTestMessage(ReplyToEMail), true))
                            {
                                result = AccountTestStatus.PASSED;
                            }
                            else
                            {
                                result = AccountTestStatus.SEND_MAIL_FAILED;
                            }
                            frmCallingForm.Cursor = Cursors.Default;
                            frmMailTestDialog.DisplayClose();
                        }
                        else
                        {
                            result = AccountTestStatus.PASSED;
                        }
                        // The account is saved only after a passed test, or right after the port
                        // check when pSendMail is false.
                        if (result == AccountTestStatus.PASSED)
                        {
                            if (this.Save(AccountID))
                            {
                                result = AccountTestStatus.PASSED;
                            }
                            else
                            {
                                result = AccountTestStatus.SAVE_SETTINGS_FAILED;
                            }
                        }
                    }
                    else
                    {
                        result = AccountTestStatus.PORT_NOT_FOUND;
                    }
                }
                else
                {
                    result = AccountTestStatus.SERVER_NAME_INVALID;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = AccountTestStatus.SEND_MAIL_FAILED;
                ProjectData.ClearProjectError();
            }
            return result;
        }

		/// <summary>
		/// Succeeds when the host name resolves, or always under UsingAMS. A lookup exception is
		/// the only failure signal.
		/// </summary>
		private bool CheckServerName()
		{
			bool result = false;
			try
			{
				if (!Viewer.UsingAMS)
				{
					// The resolved addresses are discarded; only whether the lookup throws
					// matters.
					Dns.GetHostAddresses(this.ServerURL);
				}
				result = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Finds a reachable port and may change ServerPort. When the configured port connects, it
		/// is kept silently. When another candidate connects, the user must confirm the change.
		/// When none connects, the original port is restored and false is returned. Under UsingAMS
		/// no probing happens.
		/// </summary>
		private bool AssignPort()
		{
			bool result = false;
			int serverPort = this.ServerPort;
			int foundPort = 0;
			bool connected = false;
			string prompt = string.Empty;
			List<int> ports = new List<int>();
			if (Viewer.UsingAMS)
			{
				result = true;
			}
			else
			{
				// Fallback candidates in probe order. The first one that connects wins.
				ports.AddRange(new int[]
				{
					587,
					2525,
					465,
					25
				});
				// A configured port goes first, so 2525 gives the order 2525, 587, 2525, 465, 25.
				// With port 0, only the four fallbacks are tried.
				if (serverPort > 0)
				{
					ports.Insert(0, this.ServerPort);
				}
				using (List<int>.Enumerator enumerator = ports.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						int port = enumerator.Current;
						try
						{
							Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
							// Each attempt waits at most 1500 ms for the connection. A timeout or
							// a refused connect both leave connected false, and the loop moves on
							// to the next port.
							connected = socket.BeginConnect(this.ServerURL, port, null, null).AsyncWaitHandle.WaitOne(1500, true) && socket.Connected;
							if (connected)
							{
								foundPort = port;
								break;
							}
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							connected = false;
							ProjectData.ClearProjectError();
						}
					}
				}
				// connected holds the result of the last attempt, so true here means the loop broke
				// on a port that connected.
				if (connected)
				{
					// With a configured port of 0, a hit on 587 does not equal 0, so the user is
					// still asked to confirm.
					if (foundPort == serverPort)
					{
						this.ServerPort = foundPort;
						result = true;
					}
					else
					{
						// The resource text carries [PORT_NUMBER] and [ALT_PORT_NUMBER]
						// placeholders, which are filled with the configured and the found port.
						prompt = GKReportViewer.My.Resources.Resources.MSG_PORT_ALTERNATE.Replace("[PORT_NUMBER]", Conversions.ToString(serverPort));
						prompt = prompt.Replace("[ALT_PORT_NUMBER]", Conversions.ToString(foundPort));
						if (frmGenericDialog.Display(DialogType.Confirm, prompt) == DialogResult.OK)
						{
							this.ServerPort = foundPort;
							result = true;
						}
						else
						{
							this.ServerPort = serverPort;
							result = false;
						}
					}
				}
				else
				{
					// Reports that no port answered and keeps the user's configured port
					// unchanged.
					prompt = GKReportViewer.My.Resources.Resources.MSG_PORT_NONE.Replace("[PORT_NUMBER]", Conversions.ToString(serverPort));
					frmGenericDialog.Display(DialogType.Failure, prompt);
					this.ServerPort = serverPort;
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Writes the account and returns whether the write succeeded. AccountID above 0 updates
		/// that row, and anything else inserts a new one.
		/// </summary>
		private bool Save(short AccountID)
		{
			bool result = false;
			if (this.IsDefault)
			{
				// Only one default account is kept: every row's flag is cleared first. If clearing
				// fails, nothing is written and false is returned.
				if (MailAccount.ClearExistingDefaultAccounts())
				{
					if (AccountID > 0)
					{
						result = this.UpdateRecord(AccountID);
					}
					else
					{
						result = this.InsertRecord();
					}
				}
			}
			else
			{
                result = (AccountID > 0) ? this.UpdateRecord(AccountID) : this.InsertRecord();
            }
			return result;
		}

		/// <summary>
		/// Asks the user first. Rows are matched by SettingName, not by ID, so every row sharing
		/// this DisplayName is removed. Errors are shown in a failure dialog instead of being
		/// thrown.
		/// </summary>
		internal void Delete()
		{
			try
			{
				OleDbCommand oleDbCommand = new OleDbCommand();
				if (frmGenericDialog.Display(DialogType.Confirm, GKReportViewer.My.Resources.Resources.MSG_CONFIRM_ACCOUNT_DELETE) == DialogResult.OK)
				{
					using (OleDbConnection oleDbConnection = new OleDbConnection(AppConnect.CxString))
					{
						oleDbCommand.Connection = oleDbConnection;
						oleDbCommand.CommandType = CommandType.Text;
						// Single quotes are doubled so names containing an apostrophe still form a
						// valid SQL literal.
						oleDbCommand.CommandText = "DELETE FROM eMailSettings WHERE SettingName = '" + this.DisplayName.Replace("'", "''") + "'";
						oleDbCommand.Connection.Open();
						oleDbCommand.ExecuteNonQuery();
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				frmGenericDialog.Display(DialogType.Failure, GKReportViewer.My.Resources.Resources.MSG_UNEXPECTED + ex.ToString());
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Returns false on any database exception. A missing ID is not detected, because the
		/// affected-row count is ignored.
		/// </summary>
		private bool UpdateRecord(short AccountID)
		{
			OleDbCommand oleDbCommand = new OleDbCommand();
			bool result = true;
			try
			{
				using (OleDbConnection oleDbConnection = new OleDbConnection(AppConnect.CxString))
				{
					oleDbCommand.Connection = oleDbConnection;
					oleDbCommand.CommandType = CommandType.Text;
					// OleDb binds ? placeholders by position, not by name, so the AddWithValue
					// calls below must stay in this exact column order, with ID last.
					oleDbCommand.CommandText = "UPDATE eMailSettings SET SettingName = ?, AccountLogin = ?, AccountPassword = ?, EmailAddress = ?, EmailFriendlyName = ?, ServerAddress = ?, PortNumber = ?, SSL = ?, IsDefault = ? WHERE ID = ?";
					oleDbCommand.Parameters.AddWithValue("@SettingName", this.DisplayName);
					oleDbCommand.Parameters.AddWithValue("@AccountLogin", this.EmailLogin ?? string.Empty);
					oleDbCommand.Parameters.AddWithValue("@AccountPassword", this.EmailPassword ?? string.Empty);
					oleDbCommand.Parameters.AddWithValue("@EmailAddress", this.ReplyToAddress ?? string.Empty);
					oleDbCommand.Parameters.AddWithValue("@EmailFriendlyName", this.FriendlyName);
					oleDbCommand.Parameters.AddWithValue("@ServerAddress", this.ServerURL ?? string.Empty);
					oleDbCommand.Parameters.AddWithValue("@PortNumber", this.ServerPort);
					oleDbCommand.Parameters.AddWithValue("@SSL", this.Encrypted);
					oleDbCommand.Parameters.AddWithValue("@IsDefault", this.IsDefault);
					// Widened to int for the ID parameter, matching the WHERE clause, the last
					// placeholder.
					oleDbCommand.Parameters.AddWithValue("@ID", (int)AccountID);
					oleDbCommand.Connection.Open();
					oleDbCommand.ExecuteNonQuery();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Inserts a new row. The ID column is not supplied, and the parameter order must match the
		/// column list. Returns false on any exception.
		/// </summary>
		private bool InsertRecord()
		{
			OleDbCommand oleDbCommand = new OleDbCommand();
			bool result = true;
			try
			{
				using (OleDbConnection oleDbConnection = new OleDbConnection(AppConnect.CxString))
				{
					oleDbCommand.Connection = oleDbConnection;
					oleDbCommand.CommandType = CommandType.Text;
					// The nine placeholders line up one-to-one with the nine AddWithValue calls
					// that follow.
					oleDbCommand.CommandText = "INSERT INTO eMailSettings (SettingName, AccountLogin, AccountPassword, EmailAddress, EmailFriendlyName, ServerAddress, PortNumber, SSL, IsDefault) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)";
					oleDbCommand.Parameters.AddWithValue("@SettingName", this.DisplayName);
					oleDbCommand.Parameters.AddWithValue("@AccountLogin", this.EmailLogin ?? string.Empty);
					oleDbCommand.Parameters.AddWithValue("@AccountPassword", this.EmailPassword ?? string.Empty);
					oleDbCommand.Parameters.AddWithValue("@EmailAddress", this.ReplyToAddress ?? string.Empty);
					oleDbCommand.Parameters.AddWithValue("@EmailFriendlyName", this.FriendlyName);
					oleDbCommand.Parameters.AddWithValue("@ServerAddress", this.ServerURL ?? string.Empty);
					oleDbCommand.Parameters.AddWithValue("@PortNumber", this.ServerPort);
					oleDbCommand.Parameters.AddWithValue("@SSL", this.Encrypted);
					oleDbCommand.Parameters.AddWithValue("@IsDefault", this.IsDefault);
					oleDbCommand.Connection.Open();
					oleDbCommand.ExecuteNonQuery();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Looks an account up by name and returns it. If no row matches, it returns defaults. On a
		/// database error, the freshly constructed defaults are returned, because
		/// LoadProperties(null) changes nothing.
		/// </summary>
		internal static MailAccount Retrieve(string pAccountName)
		{
			OleDbCommand oleDbCommand = new OleDbCommand();
			OleDbDataReader pReader;
			MailAccount account = new MailAccount();
			try
			{
				OleDbConnection oleDbConnection = new OleDbConnection(AppConnect.CxString);
				MailAccount result;
				try
				{
					oleDbCommand.Connection = oleDbConnection;
					oleDbCommand.CommandType = CommandType.Text;
					oleDbCommand.CommandText = "SELECT TOP 1 * FROM EmailSettings WHERE SettingName = '" + pAccountName.Replace("'", "''") + "'";
					oleDbCommand.Connection.Open();
					pReader = oleDbCommand.ExecuteReader();
					account.LoadProperties(pReader);
					result = account;
				}
				finally
				{
					if (oleDbConnection != null)
					{
						((IDisposable)oleDbConnection).Dispose();
					}
				}
				return result;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// Passing null leaves the instance as the constructor built it.
				account.LoadProperties(null);
				ProjectData.ClearProjectError();
			}
			return account;
		}

		/// <summary>
		/// Returns the first account after sorting by the IsDefault flag and then by name. On an
		/// empty table or an error, it returns the default values.
		/// </summary>
		internal static MailAccount Retrieve()
		{
			OleDbCommand oleDbCommand = new OleDbCommand();
			OleDbDataReader pReader;
			MailAccount account = new MailAccount();
			try
			{
				OleDbConnection oleDbConnection = new OleDbConnection(AppConnect.CxString);
				MailAccount result;
				try
				{
					oleDbCommand.Connection = oleDbConnection;
					oleDbCommand.CommandType = CommandType.Text;
					// The sort direction applies to SettingName, while IsDefault uses the
					// database's default order for the flag.
					oleDbCommand.CommandText = "SELECT TOP 1 * FROM EmailSettings ORDER BY isDefault, SettingName ASC";
					oleDbCommand.Connection.Open();
					pReader = oleDbCommand.ExecuteReader();
					account.LoadProperties(pReader);
					result = account;
				}
				finally
				{
					if (oleDbConnection != null)
					{
						((IDisposable)oleDbConnection).Dispose();
					}
				}
				return result;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				account.LoadProperties(null);
				ProjectData.ClearProjectError();
			}
			return account;
		}

		/// <summary>
		/// Resets the default flag on every row. Save calls this before writing an account marked
		/// as default. Returns false if the update throws.
		/// </summary>
		private static bool ClearExistingDefaultAccounts()
		{
			OleDbCommand oleDbCommand = new OleDbCommand();
			bool result = true;
			try
			{
				using (OleDbConnection oleDbConnection = new OleDbConnection(AppConnect.CxString))
				{
					oleDbCommand.Connection = oleDbConnection;
					oleDbCommand.CommandType = CommandType.Text;
					// Conversions.ToString(false) yields the text False, placed directly into the
					// SQL as the new flag value.
					oleDbCommand.CommandText = "UPDATE eMailSettings SET IsDefault = " + Conversions.ToString(false);
					oleDbCommand.Connection.Open();
					oleDbCommand.ExecuteNonQuery();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// True when at least one row has this setting name. A database error is reported as false.
		/// </summary>
		private static bool Exists(string pAccountName)
		{
			OleDbCommand oleDbCommand = new OleDbCommand();
			bool result;
			try
			{
				using (OleDbConnection oleDbConnection = new OleDbConnection(AppConnect.CxString))
				{
					oleDbCommand.Connection = oleDbConnection;
					oleDbCommand.CommandType = CommandType.Text;
					oleDbCommand.CommandText = "SELECT TOP 1 * FROM eMailSettings WHERE SettingName = '" + pAccountName.Replace("'", "''") + "'";
					oleDbCommand.Connection.Open();
					result = oleDbCommand.ExecuteReader().HasRows;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Counts only the rows that the current mode can use, and returns 0 on any error.
		/// </summary>
		internal static int TotalMailAccounts()
		{
			OleDbCommand oleDbCommand = new OleDbCommand();
			int result;
			try
			{
				using (OleDbConnection oleDbConnection = new OleDbConnection(AppConnect.CxString))
				{
					oleDbCommand.Connection = oleDbConnection;
					oleDbCommand.CommandType = CommandType.Text;
					// Under UsingAMS the query counts only the row with the fixed service name.
					// Otherwise it counts every other row.
					oleDbCommand.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("SELECT COUNT(ID) FROM eMailSettings WHERE SettingName ", Interaction.IIf(Viewer.UsingAMS, "=", "<>")), " 'Fentadex Mail Server'"));
					oleDbCommand.Connection.Open();
					result = Conversions.ToInteger(oleDbCommand.ExecuteScalar());
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = 0;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Lists the names of accounts that the current mode can use, in IsDefault then name order.
		/// Exceptions are not caught here, but the connection is disposed either way.
		/// </summary>
		internal static List<string> AccountNames()
		{
			OleDbCommand oleDbCommand = new OleDbCommand();
			OleDbDataReader oleDbDataReader;
			List<string> names = new List<string>();
			OleDbConnection oleDbConnection = new OleDbConnection(AppConnect.CxString);
			List<string> result;
			try
			{
				oleDbCommand.Connection = oleDbConnection;
				oleDbCommand.CommandType = CommandType.Text;
				oleDbCommand.CommandText = "SELECT SettingName FROM EmailSettings ORDER BY IsDefault, SettingName";
				oleDbCommand.Connection.Open();
				oleDbDataReader = oleDbCommand.ExecuteReader();
				while (oleDbDataReader.Read())
				{
					// Same filter as TotalMailAccounts, applied in code: keep only the fixed
					// service name under UsingAMS, and every other name otherwise.
					if (Conversions.ToBoolean(Operators.OrObject(Operators.AndObject(
						!Viewer.UsingAMS,
						Operators.CompareObjectNotEqual(oleDbDataReader["SettingName"], "Fentadex Mail Server", false)
					), Operators.AndObject(
						Viewer.UsingAMS,
						Operators.CompareObjectEqual(oleDbDataReader["SettingName"], "Fentadex Mail Server", false)
					))))
					{
						names.Add(Conversions.ToString(oleDbDataReader["SettingName"]));
					}
				}
				result = names;
			}
			finally
			{
				if (oleDbConnection != null)
				{
					((IDisposable)oleDbConnection).Dispose();
				}
			}
			return result;
		}
	}
}

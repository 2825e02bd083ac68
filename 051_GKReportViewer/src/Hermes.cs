/*
 * Mail helpers for the viewer. Send turns a Message into a System.Net.Mail message and sends it
 * through the account's SmtpClient. AddressList reads customer names and codes from the OLE DB
 * database into combo items. Two validators check a service key and an e-mail address. Send reads
 * static settings from Viewer (CompanyEmail, SMTPLogin) and the carbon-copy setting, so
 * Viewer.Initialize should have run first. Each method catches its own exceptions and reports them
 * only through its return value: false, or an empty list.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GKReportViewer
{
    internal class Hermes
    {
        /// <summary>
        /// Returns false when building or sending throws. A message whose Status is not ReadyToSend
        /// is not sent, yet the method still returns true. The optional flag shows the async test
        /// dialog only after a successful send.
        /// </summary>
        internal static bool Send(MailAccount pAccount, Message pMessage, bool IsDisplayAsync = false)
        {
            bool returnValue = true;
            MailMessage lMailMessage = null;
            SmtpClient lMailClient = pAccount.ToMailClient();


            try
            {
                if (pMessage.Status == Message.MessageStatus.ReadyToSend)
                {
                    // The company address is added as a CC to pMessage itself before conversion,
                    // so the copy is part of the MailMessage that gets sent.
                    if (GKReportViewer.My.MySettingsProperty.Settings.SendCarbonCopies)
                    {
                        pMessage.Add(Viewer.CompanyEmail, Message.AddressType.CarbonCopy);
                    }

                    lMailMessage = pMessage.ToMailMessage();

                    // For the shared service account, the sender is the global SMTP login and the
                    // account's own address appears only as Reply-To. Other accounts send directly
                    // from their reply-to address. Both use the account's friendly name as the
                    // display name.
                    if (pAccount.IsFentadexService)
                    {
                        lMailMessage.From = new MailAddress(Viewer.SMTPLogin, pAccount.FriendlyName);
                        lMailMessage.ReplyToList.Add(new MailAddress(pAccount.ReplyToAddress));
                    }
                    else
                    {
                        lMailMessage.From = new MailAddress(pAccount.ReplyToAddress, pAccount.FriendlyName);
                    }

                    lMailClient.Send(lMailMessage);

                    if (IsDisplayAsync)
                    {
                        frmMailTestDialog.DisplayAsync();
                    }

                    returnValue = true;
                }
            }
            catch (Exception ex)
            {
                returnValue = false;
            }
            finally
            {
                // The MailMessage is disposed whether or not sending succeeded, which also
                // releases its attachments.
                if (lMailMessage != null)
                {
                    lMailMessage.Dispose();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Builds combo items from customers sorted by last name, then first name. Any database
        /// error yields an empty list, dropping rows already read.
        /// </summary>
        internal static List<ComboItem> AddressList()
        {
            List<ComboItem> returnValue = new List<ComboItem>();
            OleDbCommand cmd = new OleDbCommand();
            
            try
            {
                using (OleDbConnection conn = new OleDbConnection(AppConnect.CxString))
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT Last_Name, First_Name, Middle_Name, Field1 From Customers order by Last_Name, First_Name";

                    cmd.Connection.Open();

                    OleDbDataReader dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // Each column becomes an empty string when it is DBNull or already empty.
                        string strLastName = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["Last_Name"]) || Operators.ConditionalCompareObjectEqual(dr["Last_Name"], string.Empty, false), string.Empty, dr["Last_Name"]));
                        string strFirstName = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["First_Name"]) || Operators.ConditionalCompareObjectEqual(dr["First_Name"], string.Empty, false), string.Empty, dr["First_Name"]));
                        string strMiddleName = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["Middle_Name"]) || Operators.ConditionalCompareObjectEqual(dr["Middle_Name"], string.Empty, false), string.Empty, dr["Middle_Name"]));
                        string strCode = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["Field1"]) || Operators.ConditionalCompareObjectEqual(dr["Field1"], string.Empty, false), string.Empty, dr["Field1"]));
                        string _name;

                        // With a blank first name, the last name is used as is and untrimmed.
                        // Otherwise the form is "Last, First Middle", which keeps a trailing space
                        // when the middle name is empty.
                        if (Operators.CompareString(strFirstName.Trim(), string.Empty, false) == 0)
                        {
                            _name = strLastName;
                        }
                        else
                        {
                            _name = strLastName.Trim() + ", " + strFirstName.Trim() + " " + strMiddleName.Trim();
                        }

                        // Rows are kept only when both the last name and Field1 are non-empty.
                        // Example: Smith / Ann / empty middle / "ABC  " gives Text "Smith, Ann
                        // (abc)" and Value "abc".
                        if (Operators.CompareString(strLastName, string.Empty, false) != 0 && !Information.IsDBNull(dr["Field1"]) && !Operators.ConditionalCompareObjectEqual(dr["Field1"], string.Empty, false))
                        {
                            ComboItem item = new ComboItem()
                            {
                                Text = _name + " (" + strCode.TrimEnd().ToLower() + ")",
                                Value = strCode.TrimEnd().ToLower()
                            };
                            returnValue.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                returnValue = new List<ComboItem>();
            }
            
            return returnValue;
        }

        internal static bool IsKeyValid(string pFentadexServiceKey)
        {
            // The key is upper-cased before an exact comparison with a fixed literal, so the
            // input's case does not matter.
            return Operators.CompareString(pFentadexServiceKey.ToUpper(), "YOUR_SERVICE_KEY", false) == 0;
        }

        internal static bool IsEmailValid(string pAddress)
        {
            bool returnValue = true;

            Regex Emailfilter = new Regex("\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*"); // email filter regex

            try
            {
                // Null input makes IsMatch throw, which is caught and reported as false.
                returnValue = Emailfilter.IsMatch(pAddress); // check email input matches regex
            }
            catch(Exception ex)
            {
                returnValue = false;
            }

            return returnValue;
        }
    }
}

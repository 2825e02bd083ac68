/*
 * Builds an outgoing mail message from plain strings and lists, and converts it to a MailMessage
 * for sending. Addresses are validated through Hermes.IsEmailValid and de-duplicated across To and
 * CC without regard to case. They are stored in lower case, and bad input is dropped silently.
 * CreateTestMessage assembles the message that MailAccount.TestSettings sends.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Text;

namespace GKReportViewer
{

	public class Message
	{
        private string _Subject;

		private string _Body;

		private List<string> _Attachments;

		private List<string> _Recipients;

		private List<string> _CarbonCopies;

		/// <summary>
		/// Computed on each read. GetMessageStatus returns ReadyToSend for every message.
		/// </summary>
		internal Message.MessageStatus Status
		{
			get
			{
				return this.GetMessageStatus();
			}
		}

		internal string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				this._Subject = value;
			}
		}

		internal string Body
		{
			get
			{
				return this._Body;
			}
			set
			{
				this._Body = value;
			}
		}

		internal List<string> Attachments
		{
			get
			{
				return this._Attachments;
			}
		}

		internal List<string> Recipients
		{
			get
			{
				return this._Recipients;
			}
		}

		internal List<string> CarbonCopies
		{
			get
			{
				return this._CarbonCopies;
			}
		}

		public Message()
		{
			this.Subject = string.Empty;
			this.Body = string.Empty;
			this._Attachments = new List<string>();
			this._Recipients = new List<string>();
			this._CarbonCopies = new List<string>();
		}

		internal void Add(string pAddress, Message.AddressType pAddressType)
		{
			try
			{
				if (Hermes.IsEmailValid(pAddress) && this.IsUniqueAddress(pAddress))
				{
					if (pAddressType != Message.AddressType.Recipient)
					{
						if (pAddressType == Message.AddressType.CarbonCopy)
						{
							this.CarbonCopies.Add(pAddress.ToLower());
						}
					}
					else
					{
						this.Recipients.Add(pAddress.ToLower());
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Adds each array element in order through the single-address overload, so duplicates
		/// within the array are also dropped.
		/// </summary>
		internal void Add(string[] pAddress, Message.AddressType pAddressType)
		{
			for (int i = 0; i < pAddress.Length; i = checked(i + 1))
			{
				this.Add(pAddress[i], pAddressType);
			}
		}

		/// <summary>
		/// Only paths to files that exist at the moment of the call are kept. Other paths are
		/// ignored without error.
		/// </summary>
		internal void AddAttachment(string pFileLocation)
		{
			if (this.IsValidFileLocation(pFileLocation))
			{
				this.Attachments.Add(pFileLocation);
			}
		}

		/// <summary>
		/// Compares lower-cased forms against both the To and CC lists, so an address may appear
		/// only once overall.
		/// </summary>
		private bool IsUniqueAddress(string pAddress)
		{
			bool result;
			if (this.Recipients.Exists((string x) => Operators.CompareString(x.ToLower(), pAddress.ToLower(), false) == 0) || this.CarbonCopies.Exists((string x) => Operators.CompareString(x.ToLower(), pAddress.ToLower(), false) == 0))
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		private bool IsValidFileLocation(string pFileLocation)
		{
			bool result = true;
			if (File.Exists(pFileLocation))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		private Message.MessageStatus GetMessageStatus()
		{
			return Message.MessageStatus.ReadyToSend;
		}

		/// <summary>
		/// Copies the subject, body, To, CC and attachment paths into a new MailMessage. Each
		/// Attachment opens its file here, so the caller should dispose the result to release those
		/// files.
		/// </summary>
		internal MailMessage ToMailMessage()
		{
			MailMessage mailMessage = new MailMessage();
			mailMessage.Subject = this.Subject;
			mailMessage.Body = this.Body;
			using (List<string>.Enumerator enumerator = this.Recipients.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string recipient = enumerator.Current;
					mailMessage.To.Add(recipient);
				}
			}
			using (List<string>.Enumerator enumerator = this.CarbonCopies.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string carbonCopy = enumerator.Current;
					mailMessage.CC.Add(carbonCopy);
				}
			}
			using (List<string>.Enumerator enumerator = this.Attachments.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string attachmentPath = enumerator.Current;
					mailMessage.Attachments.Add(new Attachment(attachmentPath));
				}
			}
			// Body is sent as HTML (the test body uses br tags), at high priority, with delivery
			// notification requested only on failure.
			mailMessage.IsBodyHtml = true;
			mailMessage.Priority = MailPriority.High;
			mailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
			return mailMessage;
		}

		/// <summary>
		/// Returns the To addresses joined by single spaces, with a trailing space. CC addresses
		/// are not included.
		/// </summary>
		internal string RecipientList()
		{
			StringBuilder stringBuilder = new StringBuilder();
			using (List<string>.Enumerator enumerator = this.Recipients.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string recipient = enumerator.Current;
					stringBuilder.Append(recipient + " ");
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Builds the account-test message with Viewer.AppName filled into the subject and body. It
		/// goes to the company address, plus ReplyToEMail when that differs. Errors are swallowed,
		/// so a partly built message may be returned.
		/// </summary>
		internal static Message CreateTestMessage(string ReplyToEMail)
		{
			Message message = new Message();
			string subject = "Test eMail from [APPNAME] ";
			string body = "This is a test eMail with an attached (.PDF) file. <br>It was sent automatically by the [APPNAME] eMail account configuration utility.<br><br>";
			try
			{
				subject = subject.Replace("[APPNAME]", Viewer.AppName);
				body = body.Replace("[APPNAME]", Viewer.AppName);
				string pFileLocation = Path.Combine(AppConnect.AppPath, "TestEmailAttachment.pdf");
				message.Add(Viewer.CompanyEmail, Message.AddressType.Recipient);
				// This exact, case-sensitive check skips an identical address. A case-only
				// difference still reaches Add, which drops it as a duplicate.
				if (Operators.CompareString(ReplyToEMail, "", false) != 0 && Operators.CompareString(Viewer.CompanyEmail, ReplyToEMail, false) != 0)
				{
					message.Add(ReplyToEMail, Message.AddressType.Recipient);
				}
				message.Subject = subject;
				message.Body = body;
				// The PDF is attached only if it exists in the application folder; otherwise the
				// message is sent without it.
				message.AddAttachment(pFileLocation);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			return message;
		}

		internal enum AddressType
		{
			Recipient,
			CarbonCopy
		}

		internal enum MessageStatus
		{
			ReadyToSend,
			MissingSubject,
			MissingBody,
			MissingRecipient,
			MissingAttachment
		}
	}
}

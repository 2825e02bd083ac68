/*
 * Persists one payment transaction: service and account, payer name and address, amount, status,
 * item and invoice data, and subscription and refund flags. Each property setter goes through
 * SetPropertyValue so the session tracks changes. Detail lines are held in an aggregated
 * collection of TransactionDetailObject linked through the "InternalTransaction-Details"
 * association.
 */
#region Using

using System;

using DevExpress.Xpo;

using QuabeRa.Core.Attributes;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    public class TransactionObject : CalneMex
    {
        #region Members

        /// <summary>
        /// Each field backs the property of the same name below and is only changed through its
        /// setter.
        /// </summary>
        private string serviceName;
        private string accountName;
        private string transactionId;
        private string transactionType;
        private DateTime transactionDate;
        private string payerEmail;
        private string business;
        private string firstName;
        private string lastName;
        private string fullName;
        private string street;
        private string streetTwo;
        private string city;
        private string state;
        private string zip;
        private string country;
        private decimal amount;
        private string status;
        private string ipAddress;
        private string itemName;
        private string itemNumber;
        private string invoiceId;
        private bool isSubscription;
        private string subscriptionId;
        private bool refunded;

        #endregion

        /// <summary>
        /// The parameterless constructor creates an object without a session argument. The other
        /// constructor ties the object to the given session.
        /// </summary>
        public TransactionObject() : base() { }
        public TransactionObject(Session session) : base(session) { }

        #region Properties

        public string ServiceName { get { return serviceName; } set { SetPropertyValue("ServiceName", ref serviceName, value); } }
        public string AccountName { get { return accountName; } set { SetPropertyValue("AccountName", ref accountName, value); } }
        /// <summary>
        /// TransactionId is limited to 200 characters, while the other strings use the default
        /// size.
        /// </summary>
        [Size(200)]
        public string TransactionId { get { return transactionId; } set { SetPropertyValue("TransactionId", ref transactionId, value); } }
        public string TransactionType { get { return transactionType; } set { SetPropertyValue("TransactionType", ref transactionType, value); } }
        /// <summary>
        /// A DateTime field starts at DateTime.MinValue, so an unset transaction keeps that value.
        /// </summary>
        public DateTime TransactionDate { get { return transactionDate; } set { SetPropertyValue("TransactionDate", ref transactionDate, value); } }
        public string PayerEmail { get { return payerEmail; } set { SetPropertyValue("PayerEmail", ref payerEmail, value); } }
        public string Business { get { return business; } set { SetPropertyValue("Business", ref business, value); } }
        public string FirstName { get { return firstName; } set { SetPropertyValue("FirstName", ref firstName, value); } }
        public string LastName { get { return lastName; } set { SetPropertyValue("LastName", ref lastName, value); } }
        public string FullName { get { return fullName; } set { SetPropertyValue("FullName", ref fullName, value); } }
        public string Street { get { return street; } set { SetPropertyValue("Street", ref street, value); } }
        public string StreetTwo { get { return streetTwo; } set { SetPropertyValue("StreetTwo", ref streetTwo, value); } }
        public string City { get { return city; } set { SetPropertyValue("City", ref city, value); } }
        public string State { get { return state; } set { SetPropertyValue("State", ref state, value); } }
        public string Zip { get { return zip; } set { SetPropertyValue("Zip", ref zip, value); } }
        public string Country { get { return country; } set { SetPropertyValue("Country", ref country, value); } }
        /// <summary>
        /// The amount is a decimal, which keeps exact currency values without binary rounding.
        /// </summary>
        public decimal Amount { get { return amount; } set { SetPropertyValue("Amount", ref amount, value); } }
        public string Status { get { return status; } set { SetPropertyValue("Status", ref status, value); } }
        public string IPAddress { get { return ipAddress; } set { SetPropertyValue("IPAddress", ref ipAddress, value); } }
        /// <summary>
        /// ModelDefault sets the property editor type for ItemName in the application model, so
        /// this editor is used by default. ItemNumber below uses the same editor.
        /// </summary>
        [ModelDefault("PropertyEditorType", "QuabeRa.Desktop.Common.Editors.TokenEditorBrirera")]
        public string ItemName { get { return itemName; } set { SetPropertyValue("ItemName", ref itemName, value); } }
        [ModelDefault("PropertyEditorType", "QuabeRa.Desktop.Common.Editors.TokenEditorBrirera")]
        public string ItemNumber { get { return itemNumber; } set { SetPropertyValue("ItemNumber", ref itemNumber, value); } }
        public string InvoiceId { get { return invoiceId; } set { SetPropertyValue("InvoiceId", ref invoiceId, value); } }
        public bool IsSubscription { get { return isSubscription; } set { SetPropertyValue("IsSubscription", ref isSubscription, value); } }
        public string SubscriptionId { get { return subscriptionId; } set { SetPropertyValue("SubscriptionId", ref subscriptionId, value); } }
        public bool Refunded { get { return refunded; } set { SetPropertyValue("Refunded", ref refunded, value); } }
        #endregion

        #region Associations

        /// <summary>
        /// Aggregated makes the detail lines part of the transaction, so XPO deletes them with it.
        /// GetCollection loads the details through the association named on
        /// TransactionDetailObject.Transaction, which must match exactly.
        /// </summary>
        [Association("InternalTransaction-Details"), Aggregated]
        public XPCollection<TransactionDetailObject> Details { get { return GetCollection<TransactionDetailObject>("Details"); } }

        #endregion

    }
}

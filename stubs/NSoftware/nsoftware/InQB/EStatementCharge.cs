// Stand-in for nsoftware InQB, which no registry serves: a statement charge (a charge on a customer's statement).
using System;

namespace nsoftware.InQB
{
	public class EStatementCharge : QBComponent
	{
		public EStatementCharge() : base("StatementCharge", "TxnID",
			"CustomerRef/ListID", "CustomerRef/FullName", "TxnDate", "RefNumber", "ItemRef/ListID", "ItemRef/FullName",
			"Quantity", "UnitOfMeasure", "Rate", "Amount", "Desc", "ARAccountRef/ListID", "ARAccountRef/FullName",
			"ClassRef/ListID", "ClassRef/FullName", "BilledDate", "DueDate")
		{
		}

		public string CustomerId { get { return Value("CustomerRef/ListID"); } set { SetValue("CustomerRef/ListID", value); } }
		public string CustomerName { get { return Value("CustomerRef/FullName"); } set { SetValue("CustomerRef/FullName", value); } }
		public string Date { get { return Value("TxnDate"); } set { SetValue("TxnDate", value); } }
		public string ReferenceNumber { get { return Value("RefNumber"); } set { SetValue("RefNumber", value); } }
		public string ItemId { get { return Value("ItemRef/ListID"); } set { SetValue("ItemRef/ListID", value); } }
		public string ItemName { get { return Value("ItemRef/FullName"); } set { SetValue("ItemRef/FullName", value); } }
		public string Quantity { get { return Value("Quantity"); } set { SetValue("Quantity", value); } }
		public string Rate { get { return Value("Rate"); } set { SetValue("Rate", value); } }
		public string Amount { get { return Value("Amount"); } set { SetValue("Amount", value); } }
		public string Description { get { return Value("Desc"); } set { SetValue("Desc", value); } }
		public string AccountsReceivableId { get { return Value("ARAccountRef/ListID"); } set { SetValue("ARAccountRef/ListID", value); } }
		public string AccountsReceivable { get { return Value("ARAccountRef/FullName"); } set { SetValue("ARAccountRef/FullName", value); } }
		public string ClassId { get { return Value("ClassRef/ListID"); } set { SetValue("ClassRef/ListID", value); } }
		public string Class { get { return Value("ClassRef/FullName"); } set { SetValue("ClassRef/FullName", value); } }
		public string BilledDate { get { return Value("BilledDate"); } set { SetValue("BilledDate", value); } }
		public string DueDate { get { return Value("DueDate"); } set { SetValue("DueDate", value); } }

		/// <summary>The unpaid amount, as QuickBooks last answered it.</summary>
		public string Balance { get { return Config("BalanceRemaining"); } }
		public bool IsPaid { get { return string.Equals(Config("IsPaid"), "true", StringComparison.OrdinalIgnoreCase); } }
	}
}

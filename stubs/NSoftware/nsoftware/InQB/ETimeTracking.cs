// Stand-in for nsoftware InQB, which no registry serves: a time tracking entry (time an employee spent for a customer).
using System;

namespace nsoftware.InQB
{
	public class ETimeTracking : QBComponent
	{
		private static readonly string[] Statuses = { "Empty", "Billable", "NotBillable", "HasBeenBilled" };

		public ETimeTracking() : base("TimeTracking", "TxnID",
			"TxnDate", "EntityRef/ListID", "EntityRef/FullName", "CustomerRef/ListID", "CustomerRef/FullName",
			"ItemServiceRef/ListID", "ItemServiceRef/FullName", "Duration", "ClassRef/ListID", "ClassRef/FullName",
			"PayrollItemWageRef/ListID", "PayrollItemWageRef/FullName", "Notes", "BillableStatus")
		{
			Alias("ClassName", "ClassRef/FullName");
			Alias("ClassId", "ClassRef/ListID");
		}

		public string Date { get { return Value("TxnDate"); } set { SetValue("TxnDate", value); } }
		public string EmployeeId { get { return Value("EntityRef/ListID"); } set { SetValue("EntityRef/ListID", value); } }
		public string EmployeeName { get { return Value("EntityRef/FullName"); } set { SetValue("EntityRef/FullName", value); } }
		public string CustomerId { get { return Value("CustomerRef/ListID"); } set { SetValue("CustomerRef/ListID", value); } }
		public string CustomerName { get { return Value("CustomerRef/FullName"); } set { SetValue("CustomerRef/FullName", value); } }
		public string ServiceItemId { get { return Value("ItemServiceRef/ListID"); } set { SetValue("ItemServiceRef/ListID", value); } }
		public string ServiceItemName { get { return Value("ItemServiceRef/FullName"); } set { SetValue("ItemServiceRef/FullName", value); } }
		public string Duration { get { return Value("Duration"); } set { SetValue("Duration", value); } }
		public string PayrollWageItemId { get { return Value("PayrollItemWageRef/ListID"); } set { SetValue("PayrollItemWageRef/ListID", value); } }
		public string PayrollWageItemName { get { return Value("PayrollItemWageRef/FullName"); } set { SetValue("PayrollItemWageRef/FullName", value); } }
		public string Notes { get { return Value("Notes"); } set { SetValue("Notes", value); } }

		/// <summary>0 empty, 1 billable, 2 not billable, 3 has been billed.</summary>
		public int BillableStatus
		{
			get { return Array.IndexOf(Statuses, Value("BillableStatus") ?? "Empty"); }
			set { SetValue("BillableStatus", Statuses[value]); }
		}
	}
}

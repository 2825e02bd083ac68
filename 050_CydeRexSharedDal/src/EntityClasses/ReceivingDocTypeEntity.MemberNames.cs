namespace CydeRex.Shared.Dal.EntityClasses
{
	public partial class ReceivingDocTypeEntity
	{
		/// <summary>Member names of the related collections of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ReceiveHeader</summary>
			public static readonly string ReceiveHeader = "ReceiveHeader";
			/// <summary>Member name ReceivingDocStatusCollectionViaReceiveHeader</summary>
			public static readonly string ReceivingDocStatusCollectionViaReceiveHeader = "ReceivingDocStatusCollectionViaReceiveHeader";
			/// <summary>Member name SupplierCollectionViaReceiveHeader</summary>
			public static readonly string SupplierCollectionViaReceiveHeader = "SupplierCollectionViaReceiveHeader";
		}
	}
}

namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity LabelReportDefEntity</summary>
	public class LabelReportDefFields
	{
		/// <summary>Creates a new LabelReportDefEntity.OutputType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OutputType { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelReportDefFieldIndex.OutputType);}}
		/// <summary>Creates a new LabelReportDefEntity.ReportName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReportName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelReportDefFieldIndex.ReportName);}}
		/// <summary>Creates a new LabelReportDefEntity.LabelSize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelSize { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelReportDefFieldIndex.LabelSize);}}
		/// <summary>Creates a new LabelReportDefEntity.RowsPerPage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowsPerPage { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelReportDefFieldIndex.RowsPerPage);}}
		/// <summary>Creates a new LabelReportDefEntity.ColsPerPage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColsPerPage { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelReportDefFieldIndex.ColsPerPage);}}
		/// <summary>Creates a new LabelReportDefEntity.Disabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Disabled { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelReportDefFieldIndex.Disabled);}}
		/// <summary>Creates a new LabelReportDefEntity.ReportXml field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReportXml { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelReportDefFieldIndex.ReportXml);}}

		/// <summary>Creates a new LabelReportDefFields instance.</summary>
		public LabelReportDefFields()
		{
		}
	}
}

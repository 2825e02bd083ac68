/*
 * Describes the layout of a CSV import: the reader settings plus, for each of six record kinds, an
 * enable flag, an options object and an array of field mappings. CsvImporter reads every enabled
 * kind from each CSV record, so one row can yield several blocks of different kinds.
 */
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Biz;

namespace CydeRex.ImportLib
{
	public class CsvImportFormat
	{
		public CsvOptions CsvOptions { get; set; }

		public bool HasItemBlock { get; set; }
		public ItemOptions ItemOptions { get; set; }
		public CsvFieldMapping[] ItemMappings { get; set; }

		public bool HasCostChangeBlock { get; set; }
		public CostChangeOptions CostChangeOptions { get; set; }
		public CsvFieldMapping[] CostChangeMappings { get; set; }

		public bool HasAllowanceBlock { get; set; }
		public AllowanceOptions AllowanceOptions { get; set; }
		public CsvFieldMapping[] AllowanceMappings { get; set; }

		public bool HasPriceBatchBlock { get; set; }
		public PriceBatchOptions PriceBatchOptions { get; set; }
		public CsvFieldMapping[] PriceBatchMappings { get; set; }

		public bool HasLaborScheduleItemBlock { get; set; }
		public LaborScheduleItemOptions LaborScheduleItemOptions { get; set; }
		public CsvFieldMapping[] LaborScheduleItemMappings { get; set; }

		public bool HasLaborClockItemBlock { get; set; }
		public LaborClockItemOptions LaborClockItemOptions { get; set; }
		public CsvFieldMapping[] LaborClockItemMappings { get; set; }

		/// <summary>
		/// Every options object is created, but every block starts disabled and every mapping array
		/// stays null. Enabling a block therefore also requires setting its mapping array, because
		/// ParseInput reads that array's Length for each record.
		/// </summary>
		public CsvImportFormat()
		{
			this.CsvOptions = new CsvOptions();

			this.HasItemBlock = false;
			this.ItemOptions = new ItemOptions();

			this.HasCostChangeBlock = false;
			this.CostChangeOptions = new CostChangeOptions();

			this.HasAllowanceBlock = false;
			this.AllowanceOptions = new AllowanceOptions();

			this.HasPriceBatchBlock = false;
			this.PriceBatchOptions = new PriceBatchOptions();

			this.HasLaborScheduleItemBlock = false;
			this.LaborScheduleItemOptions = new LaborScheduleItemOptions();

			this.HasLaborClockItemBlock = false;
			this.LaborClockItemOptions = new LaborClockItemOptions();
		}
	}
}

/*
 * Collects what CsvImporter.ParseInput produces: one list per block kind holding the rows that
 * passed validation, plus line counters. The constructor creates every list empty, so the parser
 * can Add without null checks.
 */
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
	public class ParseInputResult
	{
		/// <summary>
		/// Skipped and valid counts are per block, not per record, so with several kinds enabled
		/// their sum can exceed TotalLineCount.
		/// </summary>
		public int SkippedLineCount { get; set; }
		public int TotalLineCount { get; set; }
		public int ValidLineCount { get; set; }

		public List<ItemBlock> Items { get; set; }
		public List<CostChangeBlock> CostChanges { get; set; }
		public List<AllowanceBlock> Allowances { get; set; }
		public List<PriceBatchBlock> PriceBatches { get; set; }
		public List<LaborScheduleItemBlock> LaborSchedules { get; set; }
		public List<LaborClockItemBlock> LaborPunches { get; set; }

		public ParseInputResult()
		{
			this.Items = new List<ItemBlock>();
			this.CostChanges = new List<CostChangeBlock>();
			this.Allowances = new List<AllowanceBlock>();
			this.PriceBatches = new List<PriceBatchBlock>();
			this.LaborSchedules = new List<LaborScheduleItemBlock>();
			this.LaborPunches = new List<LaborClockItemBlock>();
		}
	}
}

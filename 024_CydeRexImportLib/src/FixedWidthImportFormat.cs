/*
 * Describes the layout of a fixed-width input file. Shared options say how many leading lines to
 * drop and which lines to skip by comparing a slice of text. Each of the six block kinds has an
 * on/off flag, an options object and an array of field mappings. The constructor turns every block
 * off and creates its options, but it leaves every mapping array null. FixedWidthImporter reads
 * the Length of a mapping array for each block that is turned on, so any block that is turned on
 * must also be given its mappings.
 */
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using System.Collections.Generic;

namespace CydeRex.ImportLib {
	/// <summary>
	/// A single input line can feed several enabled blocks at once, because the importer builds
	/// each enabled block from the same line.
	/// </summary>
	public class FixedWidthImportFormat {
		public FixedWidthOptions Options { get; set; }

		public bool HasItemBlock { get; set; }
		public ItemOptions ItemOptions { get; set; }
		public FixedWidthFieldMapping[] ItemMappings { get; set; }

		public bool HasCostChangeBlock { get; set; }
		public CostChangeOptions CostChangeOptions { get; set; }
		public FixedWidthFieldMapping[] CostChangeMappings { get; set; }

		public bool HasAllowanceBlock { get; set; }
		public AllowanceOptions AllowanceOptions { get; set; }
		public FixedWidthFieldMapping[] AllowanceMappings { get; set; }

		public bool HasPriceBatchBlock { get; set; }
		public PriceBatchOptions PriceBatchOptions { get; set; }
		public FixedWidthFieldMapping[] PriceBatchMappings { get; set; }

		public bool HasLaborScheduleItemBlock { get; set; }
		public LaborScheduleItemOptions LaborScheduleItemOptions { get; set; }
		public FixedWidthFieldMapping[] LaborScheduleItemMappings { get; set; }

		public bool HasLaborClockItemBlock { get; set; }
		public LaborClockItemOptions LaborClockItemOptions { get; set; }
		public FixedWidthFieldMapping[] LaborClockItemMappings { get; set; }

		public FixedWidthImportFormat() {
			Options = new FixedWidthOptions();

			HasItemBlock = false;
			this.ItemOptions = new ItemOptions();

			HasCostChangeBlock = false;
			this.CostChangeOptions = new CostChangeOptions();

			HasAllowanceBlock = false;
			this.AllowanceOptions = new AllowanceOptions();

			HasPriceBatchBlock = false;
			this.PriceBatchOptions = new PriceBatchOptions();

			HasLaborScheduleItemBlock = false;
			this.LaborScheduleItemOptions = new LaborScheduleItemOptions();

			HasLaborClockItemBlock = false;
			this.LaborClockItemOptions = new LaborClockItemOptions();
		}
	}

	public class FixedWidthOptions {
		/// <summary>
		/// Number of lines read and dropped before parsing begins; they still count toward the line
		/// numbers shown in messages.
		/// </summary>
		public int LinesToSkip { get; set; }
		public bool IgnoreNOFs { get; set; }
		/// <summary>
		/// Skip rules are checked in list order, and the first rule that matches stops the checking
		/// and skips the line.
		/// </summary>
		public List<FwSkipOption> SkipOptions { get; set; }
		public FixedWidthOptions() {
			LinesToSkip = 0;
			SkipOptions = new List<FwSkipOption>();
		}
	}

	public class FwSkipOption {
		/// <summary>
		/// With Equals, the line is skipped when the trimmed slice matches the trimmed SkipValue,
		/// ignoring case. With NotEquals, the line is skipped when they differ.
		/// </summary>
		public SkipOptionCompareType CompareType { get; set; }
		/// <summary>
		/// Start and Length select the slice of the line to compare; a line too short for the slice
		/// does not throw.
		/// </summary>
		public int Start { get; set; }
		public int Length { get; set; }
		public string SkipValue { get; set; }
		public string SkipReason { get; set; }
		/// <summary>
		/// Slices of the skipped line to quote in the skip warning; when the list is empty, the
		/// whole raw line is quoted instead.
		/// </summary>
		public List<FwSkipOutput> SkipOutput { get; set; }
		public FwSkipOption() {
			CompareType = SkipOptionCompareType.Equals;
			SkipOutput = new List<FwSkipOutput>();
		}
	}
	public class FwSkipOutput {
		public string Description { get; set; }
		public int Start { get; set; }
		public int Length { get; set; }
	}

}

namespace CydeRex.ImportLib
{
    /// <summary>
    /// The field layouts and options of the pipe-delimited non-SIL feed, one set per record kind.
    /// </summary>
    public class PrivaNoNonSilImportFormat
    {
        public ItemOptions ItemOptions { get; set; }
        public CsvFieldMapping[] ItemMappings { get; set; }

        public CostChangeOptions CostChangeOptions { get; set; }
        public CsvFieldMapping[] CostChangeMappings { get; set; }

        public AllowanceOptions AllowanceOptions { get; set; }
        public CsvFieldMapping[] AllowanceMappings { get; set; }

        public PriceBatchOptions PriceBatchOptions { get; set; }
        public CsvFieldMapping[] PriceBatchMappings { get; set; }

        public PrivaNoNonSilImportFormat()
        {
            ItemOptions = new ItemOptions();
            CostChangeOptions = new CostChangeOptions();
            AllowanceOptions = new AllowanceOptions();
            PriceBatchOptions = new PriceBatchOptions();
        }
    }
}

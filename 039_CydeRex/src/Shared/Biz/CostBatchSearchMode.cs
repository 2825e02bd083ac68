namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// What CostBatch_Search's @searchString is matched against (its @searchType).
    /// </summary>
    public enum CostBatchSearchMode
    {
        All = 0,
        SupplierId = 1,
        BatchId = 2,
        Upc = 3,
        Description = 4
    }
}

namespace DbUpdate
{
    /// <summary>
    /// The modules the migrations are exported under, one for each kind of database: CS and SS
    /// store databases, the HQ database and the DW warehouse.
    /// </summary>
    public static class ModuleNames
    {
        public const string CS = "CS";
        public const string SS = "SS";
        public const string HQ = "HQ";
        public const string DW = "DW";
    }
}

namespace CydeRex.ImportLib
{
    /// <summary>
    /// AllowanceOptions.ProcessMode values: how an allowance record finds its item. Basic takes
    /// the record's UPC; SkuMode takes the item the supplier's SKU maps to; SafeMode needs UPC,
    /// SKU and supplier to match together. 0 is unset and acts as Basic.
    /// </summary>
    public static class ProcessModeCode
    {
        public const int Basic = 1;
        public const int SkuMode = 2;
        public const int SafeMode = 3;
    }
}

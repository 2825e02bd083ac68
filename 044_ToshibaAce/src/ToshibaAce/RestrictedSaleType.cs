namespace ToshibaAce
{
    /// <summary>
    /// Values of AceItemRecord169.RestrictedSaleType. Alcohol and tobacco items take theirs from the store settings.
    /// </summary>
    public static class RestrictedSaleType
    {
        public const int None = 0;
    }
}

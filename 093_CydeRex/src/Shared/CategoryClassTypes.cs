namespace CydeRex.Shared
{
    /// <summary>
    /// The category-class level whose row holds an item's gross-profit category. A product's SectionId
    /// is the id of its class, the lowest level (type 50) of the category-class tree.
    /// </summary>
    public enum AuditCategoryType : byte
    {
        GpCategory = 50
    }

    /// <summary>
    /// The category-class level whose row holds an item's pricing settings: its class, the level of a
    /// product's SectionId (type 50).
    /// </summary>
    public enum Classes : byte
    {
        Pricing = 50
    }
}

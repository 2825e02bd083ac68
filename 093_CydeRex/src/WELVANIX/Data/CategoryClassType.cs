namespace WELVANIX.Data
{
    /// <summary>
    /// The kind of a catalog hierarchy that a category-class browser shows.
    /// </summary>
    public enum CategoryClassType
    {
        Category,
        FamilyClass,
    }
}

// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: how the adapter treats the catalog names of the mappings.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum CatalogNameUsage
    {
        /// <summary>Use the catalog names of the mappings.</summary>
        Default,
        /// <summary>Replace every catalog name by the name given to the adapter.</summary>
        ForceName,
        /// <summary>Leave the catalog out, so the connection's database is used.</summary>
        Clear
    }
}

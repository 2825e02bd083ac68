// Stand-in for DevExpress, which no registry serves: where the old API keeps the user's changes to the application model.
namespace DevExpress.ExpressApp
{
    public abstract class DictionaryDifferenceStore
    {
        public abstract string Name { get; }

        /// <summary>The stored model differences, which the application merges into its model.</summary>
        public Dictionary LoadDifference(Schema schema)
        {
            return LoadDifferenceCore(schema);
        }

        protected abstract Dictionary LoadDifferenceCore(Schema schema);

        public abstract void SaveDifference(Dictionary diffDictionary);
    }
}

namespace CydeRex
{
    /// <summary>
    /// One store-keyed column to renumber: the table, its store column and, when TruncateData is
    /// set, the table is emptied instead of updated.
    /// </summary>
    public class ChangeStoreNumberSource
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public bool TruncateData { get; set; }

        public ChangeStoreNumberSource(string tableName, string columnName, bool truncateData = false)
        {
            TableName = tableName;
            ColumnName = columnName;
            TruncateData = truncateData;
        }
    }
}

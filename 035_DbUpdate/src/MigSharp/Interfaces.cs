/*
 * Declares the fluent contracts through which a migration describes schema changes. An IDatabase
 * hands out new tables and existing tables, and each builder method returns an interface so calls
 * chain. Adding a column to a created table returns ICreatedTableWithAddedColumn, whose modifiers
 * apply to the column just added, while its inherited base methods start the next column. Existing
 * tables expose collections of columns and constraints that lead to rename, drop or alter calls.
 */
namespace MigSharp
{
    public interface IAddedForeignKey
    {
        /// <summary>
        /// Returns the same builder, so a multi-column key is formed by calling Through once for
        /// each column pair.
        /// </summary>
        IAddedForeignKey Through(string columnName, string referencedColumnName);
    }

    public interface IAddedIndex
    {
        IAddedIndex OnColumn(string columnName);
    }

    public interface IAddedPrimaryKey
    {
        IAddedPrimaryKey OnColumn(string columnName);
    }

    public interface IAddedUniqueConstraint
    {
        IAddedUniqueConstraint OnColumn(string columnName);
    }

    public interface IAlteredColumn
    {
        IAlteredColumn OfSize(int size, int scale);
        /// <summary>
        /// The struct constraint rules out string, which is a reference type, so a string default
        /// always binds to the separate overload below.
        /// </summary>
        IAlteredColumn HavingDefault<T>(T value) where T : struct;
        IAlteredColumn HavingDefault(string value);
    }

    public interface ICreatedTableBase
    {
        string TableName { get; }
        /// <summary>
        /// Each With call returns the column-scoped builder, and because that builder extends this
        /// interface, the next With call can follow directly.
        /// </summary>
        ICreatedTableWithAddedColumn WithPrimaryKeyColumn(string columnName, System.Data.DbType type);
        ICreatedTableWithAddedColumn WithNotNullableColumn(string columnName, System.Data.DbType type);
        ICreatedTableWithAddedColumn WithNullableColumn(string columnName, System.Data.DbType type);
    }

    public interface ICreatedTableWithAddedColumn : ICreatedTableBase
    {
        string ColumnName { get; }
        ICreatedTableWithAddedColumn OfSize(int size, int scale);
        ICreatedTableWithAddedColumn Unique(string constraintName);
        ICreatedTableWithAddedColumn AsIdentity();
        ICreatedTableWithAddedColumn HavingDefault<T>(T value) where T : struct;
        ICreatedTableWithAddedColumn HavingDefault(string value);
    }

    public interface IDatabase
    {
        IMigrationContext Context { get; }
        IExistingTableCollection Tables { get; }
        ICreatedTable CreateTable(string tableName, string primaryKeyConstraintName);
        void Execute(string query);
        /// <summary>
        /// Unlike the raw-SQL overload, this takes a delegate that receives an IRuntimeContext.
        /// </summary>
        void Execute(System.Action<IRuntimeContext> action);
    }

    public interface IDbCommandExecutor
    {
        void ExecuteNonQuery(System.Data.IDbCommand command);
    }

    public interface IExistingColumn
    {
        string ColumnName { get; }
        string TableName { get; }
        void Rename(string newName);
        void Drop();
        IAlteredColumn AlterToNullable(System.Data.DbType dbType);
        IAlteredColumn AlterToNotNullable(System.Data.DbType dbType);
    }

    public interface IExistingColumnCollection
    {
        /// <summary>
        /// Looks up an existing column by name so it can be renamed, dropped or altered.
        /// </summary>
        IExistingColumn this[string name] { get; }
    }

    public interface IExistingPrimaryKey
    {
        void Drop();
        void Rename(string newName);
    }

    public interface IExistingTable : IExistingTableBase
    {
        IExistingColumnCollection Columns { get; }
        IExistingPrimaryKey PrimaryKey(string constraintName);
        IIndexesCollection Indexes { get; }
        IUniqueConstraintCollection UniqueConstraints { get; }
        IForeignKeyCollection ForeignKeys { get; }
        void Rename(string newName);
        void Drop();
        IAddedPrimaryKey AddPrimaryKey(string constraintName);
        IAddedIndex AddIndex(string indexName);
        IAddedForeignKey AddForeignKeyTo(string referencedTableName, string constraintName);
        IAddedUniqueConstraint AddUniqueConstraint(string constraintName);
    }
}

using System;
using System.Data.SqlClient;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.TypedViewClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

/// <summary>
/// The store database's generated data access as the business layer uses it. No SQL Server runs here: each call
/// reaches the connection and fails, and the statement the adapter built is read from LastQuery.
/// </summary>
public class SharedDalTests
{
    // localhost has no SQL Server, so every statement stops at the connection.
    private const string ConnectionString = "Data Source=localhost;Initial Catalog=CydeRex_2010_SingleStore;Connect Timeout=1";

    private static string RunAndGetQuery(DataAccessAdapter adapter, Action call)
    {
        Assert.ThrowsAny<Exception>(call);
        return adapter.LastQuery.Command.CommandText;
    }

    [Fact]
    public void EntityFromFactory_TracksTheFieldsThatWereSet()
    {
        var product = (ProductEntity)GeneralEntityFactory.Create(EntityType.ProductEntity);
        Assert.True(product.IsNew);
        Assert.False(product.IsDirty);

        product.Upc = "0001234500000";
        product.BrandItemDescription = "COFFEE 12OZ";

        Assert.True(product.IsDirty);
        Assert.True(product.Fields[(int)ProductFieldIndex.BrandItemDescription].IsChanged);
        Assert.False(product.Fields[(int)ProductFieldIndex.DepartmentId].IsChanged);
        Assert.Equal(0, product.DepartmentId);
    }

    [Fact]
    public void FetchWithRelationAndSort_SendsSelectOverTheMappedTables()
    {
        var adapter = new DataAccessAdapter(ConnectionString, false, CatalogNameUsage.Default, null);
        var bucket = new RelationPredicateBucket(ProductFields.DepartmentId == 5);
        bucket.Relations.Add(ProductEntity.Relations.ProductStoreEntityUsingUpc);
        var sort = new SortExpression(ProductFields.BrandItemDescription | SortOperator.Ascending);

        string sql = RunAndGetQuery(adapter, () => adapter.FetchEntityCollection(new EntityCollection<ProductEntity>(), bucket, 0, sort));

        Assert.StartsWith("SELECT DISTINCT [CydeRex_2010_SingleStore].[dbo].[Product].[Upc] AS [Upc]", sql);
        Assert.Contains(" FROM [CydeRex_2010_SingleStore].[dbo].[Product] INNER JOIN [CydeRex_2010_SingleStore].[dbo].[ProductStore]"
            + " ON [CydeRex_2010_SingleStore].[dbo].[Product].[Upc]=[CydeRex_2010_SingleStore].[dbo].[ProductStore].[UPC]", sql);
        Assert.Contains(" WHERE ([CydeRex_2010_SingleStore].[dbo].[Product].[DepartmentId] = @p1)"
            + " ORDER BY [CydeRex_2010_SingleStore].[dbo].[Product].[BrandItemDescription] ASC", sql);
        var department = (SqlParameter)adapter.LastQuery.Command.Parameters[0];
        Assert.Equal(System.Data.SqlDbType.SmallInt, department.SqlDbType);
        Assert.Equal(5, Convert.ToInt32(department.Value));
    }

    [Fact]
    public void TypedView_FieldsMatchItsColumnsAndQueryTheView()
    {
        var view = new ReceiveheaderViewTypedView();
        var fields = view.GetFieldsInfo();
        Assert.Equal(view.Columns.Count, fields.Count);
        Assert.Equal("IsInBalance", fields[(int)ReceiveheaderViewFieldIndex.IsInBalance].Name);

        var adapter = new DataAccessAdapter(ConnectionString, false, CatalogNameUsage.Clear, null);
        string sql = RunAndGetQuery(adapter, () => adapter.GetScalar(ReceiveheaderViewFields.ReceiveId, null, AggregateFunction.Count, ReceiveheaderViewFields.IsInBalance == false));

        Assert.Equal("SELECT COUNT([dbo].[receiveheader_view].[ReceiveId]) AS [ReceiveId] FROM [dbo].[receiveheader_view]"
            + " WHERE [dbo].[receiveheader_view].[is_in_balance] = @p1", sql);
    }

    [Fact]
    public void AddingToAMemberCollection_LinksTheForeignKey_AndRemovingUnlinksIt()
    {
        var product = new ProductEntity("0001234500000");
        var store = product.ProductStore.AddNew();

        Assert.Equal("0001234500000", store.Upc);
        Assert.Same(product, store.Product);

        product.ProductStore.Remove(store);
        Assert.Null(store.Product);
        Assert.Empty(product.ProductStore);
    }

    [Fact]
    public void SavingANewEntity_InsertsTheChangedFieldsAndReadsTheIdentityBack()
    {
        var adapter = new DataAccessAdapter(ConnectionString, false, CatalogNameUsage.ForceName, "StoreDb");
        var header = new ProductBatchHeaderEntity { Description = "Weekly ad", StoreId = 3 };

        string sql = RunAndGetQuery(adapter, () => adapter.SaveEntity(header, false, false));

        Assert.Equal("INSERT INTO [StoreDb].[dbo].[ProductBatchHeader] ([StoreId], [Description]) VALUES (@p1, @p2);SELECT @p3=SCOPE_IDENTITY()", sql);
        Assert.Equal(System.Data.ParameterDirection.Output, adapter.LastQuery.Command.Parameters[2].Direction);
        Assert.True(header.IsNew);
    }

    [Fact]
    public void UpdateEntitiesDirectly_SetsOnlyTheChangedFields()
    {
        var adapter = new DataAccessAdapter(ConnectionString, false, CatalogNameUsage.Clear, null);
        var reset = new MultiStoreSupplierEntity { IsPrimarySupplier = 0 };
        var bucket = new RelationPredicateBucket(MultiStoreSupplierFields.Upc == "0001234500000");
        bucket.PredicateExpression.Add(MultiStoreSupplierFields.SupplierId != "ACME");

        string sql = RunAndGetQuery(adapter, () => adapter.UpdateEntitiesDirectly(reset, bucket));

        Assert.Equal("UPDATE [dbo].[MultiStoreSupplier] SET [IsPrimarySupplier]=@p1 WHERE ([dbo].[MultiStoreSupplier].[UPC] = @p2"
            + " AND [dbo].[MultiStoreSupplier].[SupplierId] <> @p3)", sql);
    }
}

using System;
using CydeRex.Dw.Dal.DatabaseSpecific;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

/// <summary>The data warehouse's generated data access: its mappings reach the statements the adapter sends.</summary>
public class DwDalTests
{
    [Fact]
    public void DeleteBatchItemsDirectly_NamesTheWarehouseTable()
    {
        var adapter = new DataAccessAdapter("Data Source=localhost;Connect Timeout=1", false, CatalogNameUsage.Default, null);
        var bucket = new RelationPredicateBucket(BatchItemFields.BatchId == 42);
        bucket.PredicateExpression.Add(BatchItemFields.StoreId == (short)7);

        Assert.ThrowsAny<Exception>(() => adapter.DeleteEntitiesDirectly(typeof(BatchItemEntity), bucket));

        Assert.Equal("DELETE FROM [CydeRex_2010_Dw].[dbo].[BatchItem] WHERE ([CydeRex_2010_Dw].[dbo].[BatchItem].[BatchId] = @p1"
            + " AND [CydeRex_2010_Dw].[dbo].[BatchItem].[StoreId] = @p2)", adapter.LastQuery.Command.CommandText);
    }

    [Fact]
    public void SettingTheBatchAnItemAlreadyHasKeepsTheItemInThatBatch()
    {
        var batch = new BatchEntity(42, 7);
        var item = new BatchItemEntity();
        item.Batch = batch;

        // As a prefetch or a collection add sets it again.
        item.SetRelatedEntity(batch, "Batch");

        Assert.Same(item, Assert.Single(batch.BatchItem));
        Assert.Same(batch, item.Batch);
        Assert.Equal(42, item.BatchId);
    }
}

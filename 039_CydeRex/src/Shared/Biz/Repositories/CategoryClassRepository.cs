/*
 * Writes a department and label type onto category class rows through bulk UPDATE statements,
 * cascading from one class to higher class types in an id range. UpdateByRange picks a branch by
 * the given type, in bands of ten. It first updates the single row matching both the given type
 * and id. It then updates every row of each higher type from 20 through 50 whose id falls in a
 * range starting at the given id. One entity holding only the two new values is the template for
 * every statement, and one adapter opened for the configured ConnectionType runs them all.
 */
using System.Data.SqlClient;

using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Framework;


namespace CydeRex.Shared.Biz.Repositories
{
	public class CategoryClassRepository : ISharedCategoryClassRepository
	{
		/// <summary>
		/// Selects the database each adapter in this repository opens against; it is settable, so a
		/// change affects only later calls.
		/// </summary>
		public ConnectionType ConnectionType { get; set; }

		public CategoryClassRepository(ConnectionType connectionType)
		{
			ConnectionType = connectionType;
		}

		/// <summary>
		/// Example: type 15, id 2000, end 2999 updates the type-15 row with id 2000, then the rows
		/// of types 30, 40 and 50 with ids 2000 through 2999. A type above 50 matches no branch, so
		/// nothing is written.
		/// </summary>
		public void UpdateByRange(int categoryClassId, int endCategoryClass, short departmentId, string labelType, byte categoryClassType)
		{
            IRelationPredicateBucket relationBucket = new RelationPredicateBucket();
            IPredicateExpression expression = new PredicateExpression();
            int updatedRecords;

            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                // Only the fields set here are marked changed, so UpdateEntitiesDirectly writes
                // just CategoryClassDept and LabelType to every matched row and leaves the other
                // columns as they are.
                var entity = new CategoryClassEntity();
                entity.CategoryClassDept = departmentId;
                entity.LabelType = labelType;

                // Each branch tests the type as a ceiling, so any type from 0 to 10 takes this
                // path, but the first filter still matches the exact value passed, not 10.
                if (categoryClassType <= 10)
                {
                    expression.Add(CategoryClassFields.CategoryClassType == categoryClassType);
                    expression.Add(CategoryClassFields.CategoryClassId == categoryClassId);
                    relationBucket.PredicateExpression.Add(expression);
                    updatedRecords = adapter.UpdateEntitiesDirectly(entity, relationBucket);

                    // A fresh expression and bucket are built each pass, because adding to the old
                    // ones would AND the new type test onto the previous ones and match no row.
                    for (int q = 20; q <= 50; q += 10)
                    {
                        expression = new PredicateExpression();
                        expression.Add(CategoryClassFields.CategoryClassType == (byte)q);
                        expression.Add(CategoryClassFields.CategoryClassId >= categoryClassId);
                        expression.Add(CategoryClassFields.CategoryClassId <= endCategoryClass);

                        relationBucket = new RelationPredicateBucket();
                        relationBucket.PredicateExpression.Add(expression);
                        updatedRecords = adapter.UpdateEntitiesDirectly(entity, relationBucket);
                    }
                }
                else if (categoryClassType <= 20)
                {
                    expression.Add(CategoryClassFields.CategoryClassType == categoryClassType);
                    expression.Add(CategoryClassFields.CategoryClassId == categoryClassId);
                    relationBucket.PredicateExpression.Add(expression);
                    updatedRecords = adapter.UpdateEntitiesDirectly(entity, relationBucket);

                    for (int q = 30; q <= 50; q += 10)
                    {
                        expression = new PredicateExpression();
                        expression.Add(CategoryClassFields.CategoryClassType == (byte)q);
                        expression.Add(CategoryClassFields.CategoryClassId >= categoryClassId);
                        expression.Add(CategoryClassFields.CategoryClassId <= endCategoryClass);

                        relationBucket = new RelationPredicateBucket();
                        relationBucket.PredicateExpression.Add(expression);
                        updatedRecords = adapter.UpdateEntitiesDirectly(entity, relationBucket);
                    }
                }
                else if (categoryClassType <= 30)
                {
                    expression.Add(CategoryClassFields.CategoryClassType == categoryClassType);
                    expression.Add(CategoryClassFields.CategoryClassId == categoryClassId);
                    relationBucket.PredicateExpression.Add(expression);
                    updatedRecords = adapter.UpdateEntitiesDirectly(entity, relationBucket);

                    for (int q = 40; q <= 50; q += 10)
                    {
                        expression = new PredicateExpression();
                        expression.Add(CategoryClassFields.CategoryClassType == (byte)q);
                        expression.Add(CategoryClassFields.CategoryClassId >= categoryClassId);
                        // For types 21 to 30 the upper bound is the start id plus 999 rather than
                        // endCategoryClass; for example, id 3000 covers 3000 through 3999.
                        expression.Add(CategoryClassFields.CategoryClassId <= categoryClassId + 999);

                        relationBucket = new RelationPredicateBucket();
                        relationBucket.PredicateExpression.Add(expression);
                        updatedRecords = adapter.UpdateEntitiesDirectly(entity, relationBucket);
                    }
                }
                else if (categoryClassType <= 40)
                {
                    expression.Add(CategoryClassFields.CategoryClassType == categoryClassType);
                    expression.Add(CategoryClassFields.CategoryClassId == categoryClassId);
                    relationBucket.PredicateExpression.Add(expression);
                    updatedRecords = adapter.UpdateEntitiesDirectly(entity, relationBucket);

                    // Only type 50 lies above this band, so one range update replaces the loop,
                    // spanning the start id and the next 99 ids.
                    expression = new PredicateExpression();
                    expression.Add(CategoryClassFields.CategoryClassType == (byte)50);
                    expression.Add(CategoryClassFields.CategoryClassId >= categoryClassId);
                    expression.Add(CategoryClassFields.CategoryClassId <= categoryClassId + 99);

                    relationBucket = new RelationPredicateBucket();
                    relationBucket.PredicateExpression.Add(expression);
                    updatedRecords = adapter.UpdateEntitiesDirectly(entity, relationBucket);
                }
                else if (categoryClassType <= 50)
                {
                    // The top band updates just the one row, since there is no higher type to
                    // cascade to.
                    expression.Add(CategoryClassFields.CategoryClassId == categoryClassId);
                    expression.Add(CategoryClassFields.CategoryClassType == categoryClassType);

                    relationBucket.PredicateExpression.Add(expression);
                    updatedRecords = adapter.UpdateEntitiesDirectly(entity, relationBucket);
                }
            }
        }
    }
}

/*
 * Reads and edits label batches, each a LabelBatchHeader row keyed by LabelBatchId, with
 * LabelBatchDetail rows keyed by batch id and UPC. List queries return DataTables or a DataSet
 * from SqlHelper. Single rows are fetched, saved and deleted as LLBLGen entities, with saves going
 * through PersistanceManager. Each call opens its own connection or adapter for ConnectionType,
 * and only DeleteById groups its statements in a transaction.
 */
namespace CydeRex.Shared.Biz.Repositories
{
	#region Using Directives
	
	using System;
		using System.Data.SqlClient;
	using System.Data;
		using CydeRex.Shared.Dal.EntityClasses;
		using CydeRex.Shared.Dal.DatabaseSpecific;
		using CydeRex.Shared.Dal.HelperClasses;
		using CydeRex.Shared.Dal;

		using SD.LLBLGen.Pro.ORMSupportClasses;
		using WELVANIX.Data;
	using CydeRex.Store.Biz;

		#endregion

	/// <summary>
	/// Helper class for common LabelBatch related DB queries
	/// </summary>
	public class LabelBatchRepository : ISharedLabelBatchRepository
	{
		public ConnectionType ConnectionType { get; set; }

		public LabelBatchRepository(ConnectionType connectionType)
		{
			this.ConnectionType = connectionType;
		}

		public LabelBatchHeaderEntity GetHeaderEntity(int labelBatchId)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				LabelBatchHeaderEntity entity = new LabelBatchHeaderEntity(labelBatchId);
				da.FetchEntity(entity);
				return entity;
			}
		}
		public LabelBatchDetailEntity GetDetailEntity(int labelBatchId, string upc)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				LabelBatchDetailEntity entity = new LabelBatchDetailEntity(labelBatchId, upc);
				da.FetchEntity(entity);
				return entity;
			}
		}

		/// <summary>
		/// Fetches the list of all label batches along with the number of items in each batch.
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll()
		{
			// The correlated subquery counts detail rows for each header, so a batch with no
			// details still appears, with an ItemCount of 0.
			string query = @"
SELECT 
	lbh.*
	,(SELECT COUNT(*) FROM LabelBatchDetail lbd WHERE lbd.LabelBatchId = lbh.LabelBatchId) AS ItemCount
FROM 
	LabelBatchHeader lbh
";

			using (SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				return SqlHelper.ExecuteDataTable(cn, CommandType.Text, query);
			}
		}

		public DataSet GetLabelBatchDetail(int labelBatchId)
		{
			// The left join keeps details that have no LabelBatchDetailSeq row; their Seq is NULL,
			// which SQL Server sorts ahead of numbered rows in ascending order.
			string query = @"
SELECT
	lbd.*
FROM
	LabelBatchDetail lbd
LEFT OUTER JOIN LabelBatchDetailSeq s on
	s.LabelBatchId = lbd.LabelBatchId
	and s.Upc = lbd.Upc
WHERE
	lbd.LabelBatchId = @labelBatchId
ORDER BY
	s.Seq
";

			SqlParameter[] p = new SqlParameter[1];
			p[0] = new SqlParameter("@labelBatchId", labelBatchId);

			using (SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				// Returns a DataSet holding this single result table rather than a DataTable.
				return SqlHelper.ExecuteDataset(cn, CommandType.Text, query, p);
			}
		}

		public DataTable GetLabelTypesInLabelBatch(int labelBatchId)
		{
			// Gives one row per label size in the batch: three detail rows of size A and two of
			// size B give two rows, with NumRows 3 and 2. A size with no LabelType row still
			// appears, with a null LabelDescription.
			string query = @"
SELECT 
	lbd.LabelSize
	,lt.LabelDescription
	,COUNT(*) AS NumRows
FROM
	LabelBatchDetail lbd
LEFT OUTER JOIN LabelType lt ON
	lt.LabelType = lbd.LabelSize
WHERE
	LabelBatchId = @labelBatchId
GROUP BY
	lbd.LabelSize
	,lt.LabelDescription
";

			SqlParameter[] p = new SqlParameter[1];
			p[0] = new SqlParameter("@labelBatchId", labelBatchId);

			using (SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				return SqlHelper.ExecuteDataTable(cn, CommandType.Text, query, p);
			}
		}
		
		public void SaveHeaderEntity(LabelBatchHeaderEntity entity)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				PersistanceManager pm = new PersistanceManager(da);
				pm.SaveEntity(entity);
			}
		}
		
		public void SaveDetailEntity(LabelBatchDetailEntity entity)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				PersistanceManager pm = new PersistanceManager(da);
				pm.SaveEntity(entity);
			}
		}
		
		public void DeleteHeaderEntity(int labelBatchId)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				// Only the key is set; the adapter deletes by primary key without fetching the row
				// first.
				LabelBatchHeaderEntity entity = new LabelBatchHeaderEntity(labelBatchId);
				da.DeleteEntity(entity);
			}
		}
		
		public void DeleteDetailByIdAndUpc(int labelBatchId, string upc)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				LabelBatchDetailEntity entity = new LabelBatchDetailEntity(labelBatchId, upc);
				da.DeleteEntity(entity);
			}
		}
		
		/// <summary>
		/// Deletes a whole label batch by ID.  First deletes all details, then the header.
		/// </summary>
		/// <param name="labelBatchId"></param>
		public void DeleteById(int labelBatchId)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				try
				{
					// Both deletes share this transaction, so a failure after the detail delete
					// does not leave a batch half removed.
					da.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "delete-labelbatch");

					IRelationPredicateBucket lbdPredicate = new RelationPredicateBucket();
					IPredicateExpression filter = new PredicateExpression();
					// Casting the id to object selects the field-compare overload of ==, which
					// builds the predicate LabelBatchId = id.
					filter.Add(LabelBatchDetailFields.LabelBatchId == (object)labelBatchId);
					lbdPredicate.PredicateExpression.Add(filter);
					// Removes every detail of the batch in one DELETE statement without loading
					// the rows, and does so before the header delete so no detail row is left
					// under a deleted header.
					da.DeleteEntitiesDirectly(typeof(LabelBatchDetailEntity), lbdPredicate);

					LabelBatchHeaderEntity entity = new LabelBatchHeaderEntity(labelBatchId);
					da.DeleteEntity(entity);

					da.Commit();
				}
				catch (Exception)
				{
					// Undoes whichever deletes already ran, then rethrows the original exception
					// to the caller.
					da.Rollback();
					throw;
				}
			}
		}
	}
}

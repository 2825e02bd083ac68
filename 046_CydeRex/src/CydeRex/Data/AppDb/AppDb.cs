/*
 * Wraps one SqlConnection as a database session that stamps the SQL Server session with audit
 * metadata through SET CONTEXT_INFO, and hands out repository objects that share that connection.
 * The constructor opens the connection if it is closed and, unless told not to, calls
 * EnableAuditing once. EnableAuditing builds a reusable parameterized command on first use and
 * packs mode, user, context, correlation id and row description into a 128-byte value.
 * DisableAuditing and both EnableAuditing overloads rerun that same command, so each call's values
 * stay in effect on the connection until the next call. A static helper polls a connection string
 * until the server answers or a stop is requested, and disposing releases the command and closes
 * the connection unless the caller asked to keep it open.
 */
using System;
using System.Security.Principal;
using System.Threading;
using System.Data.SqlClient;
using System.Data;
using Dapper;
using Serilog;
using CydeRex.Data.AppDb.Repos;

namespace CydeRex.Data.AppDb
{
	/// <summary>
	/// Instances hold per-session state (context, row description, correlation id, cached
	/// repositories) and are not meant to outlive their connection.
	/// </summary>
	public class AppDb : IDisposable
	{
		/// <summary>
		/// Row description written into the last 65 bytes of context_info; null is written as 65
		/// spaces, and the four-argument EnableAuditing replaces it.
		/// </summary>
		private string _rowDescr;

		/// <summary>
		/// Read at each EnableAuditing call, so assigning a new value changes nothing on the server
		/// until auditing is enabled again.
		/// </summary>
		public string Context { get; set; }
		/// <summary>
		/// Passed to every repository this instance creates; this class closes and disposes it on
		/// Dispose unless leaveConnectionOpen was set.
		/// </summary>
		public SqlConnection Cn { get; }

		/// <summary>
		/// Built lazily by CreateContextInfoQuery and then reused, so later audit switches only
		/// change parameter values and the transaction.
		/// </summary>
		private SqlCommand _qrySetContextInfo = null;
		private bool _leaveConnectionOpen = false;

		/// <summary>
		/// Fixed for the life of the instance, so every context_info this AppDb writes carries the
		/// same 22-character id.
		/// </summary>
		public string CorrId { get; } = CreateCorrId();

		private bool _isDisposed = false;

		/// <summary>
		/// With the default leaveConnectionOpen of false this object takes ownership of cn, even
		/// though the caller created it.
		/// </summary>
		public AppDb(SqlConnection cn, string context, string rowDescr = null, bool leaveConnectionOpen = false, bool setAuditContextInfo = true)
		{
			Cn = cn;
			Context = context;
			_rowDescr = rowDescr;
			_leaveConnectionOpen = leaveConnectionOpen;
			// Both Dapper settings are static and process-wide: from the first AppDb on, every
			// Dapper call in the process gets a 300-second timeout and sends strings as AnsiString
			// (varchar) instead of nvarchar.
			SqlMapper.Settings.CommandTimeout = 300;
			SqlMapper.AddTypeMap(typeof(string), DbType.AnsiString);
			// The connection must be open before EnableAuditing, because the context_info command
			// runs on it right away.
			if (Cn.State == ConnectionState.Closed) Cn.Open();
			// Audit context is set here with no transaction; callers that work inside a
			// transaction use the overloads that take tx.
			if (setAuditContextInfo) EnableAuditing(AuditMode.Normal, null);
		}

		/// <summary>
		/// A read-only session writes no audit context_info, as the lookups that only read do.
		/// </summary>
		public AppDb(SqlConnection cn, string context, bool readOnly) : this(cn, context, null, false, !readOnly)
		{
		}

		private void CreateContextInfoQuery()
		{
			// The five casts fill fixed slices of the 128-byte context_info, 1 + 15 + 25 + 22 + 65
			// = 128, so server code can find each field by offset: mode at byte 1, user 2–16,
			// context 17–41, correlation id 42–63, row description 64–128. Casting varchar to a
			// shorter binary keeps only the leading bytes, so a longer value is cut to its slot.
			_qrySetContextInfo = new SqlCommand("declare @ci binary(128) = \r\n\tcast(@auditMode as binary(1))\r\n\t+ cast(@appUser as binary(15))\r\n\t+ cast(@appContext as binary(25))\r\n\t+ cast(@corrId as binary(22))\r\n\t+ cast(@rowDescr as binary(65))\r\nset context_info @ci\r\n", Cn);
			_qrySetContextInfo.CommandTimeout = 300;
			// The starting values are placeholders; DisableAuditing and EnableAuditing both
			// overwrite the mode before executing.
			_qrySetContextInfo.Parameters.Add("@auditMode", SqlDbType.TinyInt).Value = (byte)2;
			_qrySetContextInfo.Parameters.Add("@appUser", SqlDbType.VarChar).Value = "";
			_qrySetContextInfo.Parameters.Add("@appContext", SqlDbType.VarChar).Value = "";
			_qrySetContextInfo.Parameters.Add("@corrId", SqlDbType.VarChar).Value = "";
			_qrySetContextInfo.Parameters.Add("@rowDescr", SqlDbType.VarChar).Value = "";
		}

		private static string CreateCorrId()
		{
			// A Guid has 16 bytes, which Base64 encodes as 24 characters ending in "==" padding;
			// keeping the first 22 drops just the padding and fills the binary(22) slot exactly.
			string corrId = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
			// New Guids are drawn until the text holds no '+' or '/', so the id keeps only letters
			// and digits.
			while (corrId.Contains("+") || corrId.Contains("/"))
				corrId = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
			return corrId.Substring(0, 22);
		}

		/// <summary>
		/// Only the mode byte changes, to 0. User, context, correlation id and row description keep
		/// the values from the last EnableAuditing, or empty strings if it never ran, and the new
		/// context_info replaces the old one on the connection until auditing is enabled again.
		/// </summary>
		public void DisableAuditing(SqlTransaction tx = null)
		{
			if (_qrySetContextInfo == null) CreateContextInfoQuery();
			_qrySetContextInfo.Parameters["@auditMode"].Value = (byte)0;
			// The transaction is assigned on every call, including null, because the same command
			// object is reused across calls and transactions.
			_qrySetContextInfo.Transaction = tx;
			_qrySetContextInfo.ExecuteNonQuery();
		}

		/// <summary>
		/// The enum value is written as the single byte in the first slot of context_info.
		/// </summary>
		public void EnableAuditing(AuditMode mode = AuditMode.Normal, SqlTransaction tx = null)
		{
			if (_qrySetContextInfo == null) CreateContextInfoQuery();
			_qrySetContextInfo.Parameters["@auditMode"].Value = (byte)mode;
			IPrincipal principal = Thread.CurrentPrincipal;
			// With no principal or identity, the user parameter keeps its previous value, at first
			// an empty string. Padding with spaces fills the slot with spaces rather than the zero
			// bytes the binary cast would add; for example "bob" is sent as "bob" plus 12 spaces.
			if (principal != null && principal.Identity != null) _qrySetContextInfo.Parameters["@appUser"].Value = principal.Identity.Name.PadRight(15, ' ');
			_qrySetContextInfo.Parameters["@appContext"].Value = Context.PadRight(25, ' ');
			// A null correlation id or row description is written as all spaces in its slot, so
			// every field keeps its fixed width.
			_qrySetContextInfo.Parameters["@corrId"].Value = CorrId != null ? CorrId.PadRight(22, ' ') : "".PadRight(22, ' ');
			_qrySetContextInfo.Parameters["@rowDescr"].Value = _rowDescr != null ? _rowDescr.PadRight(65, ' ') : "".PadRight(65, ' ');
			_qrySetContextInfo.Transaction = tx;
			_qrySetContextInfo.ExecuteNonQuery();
		}

		/// <summary>
		/// Replaces the stored context and row description before writing, so later calls to the
		/// two-argument EnableAuditing keep using these values.
		/// </summary>
		public void EnableAuditing(string auditContext, string rowDescr, AuditMode mode = AuditMode.Normal, SqlTransaction tx = null)
		{
			Context = auditContext;
			_rowDescr = rowDescr;
			EnableAuditing(mode, tx);
		}

		/// <summary>
		/// Returns true as soon as one open and close of a fresh connection succeeds, and returns
		/// false only when stopRequested returns true before an attempt. stopRequested is checked
		/// once per attempt; after a failure the thread sleeps until the 15 seconds have passed.
		/// </summary>
		public static bool WaitForSqlServer(string connectString, Func<bool> stopRequested)
		{
			DateTime downSince = DateTime.Now;
			DateTime nextAttempt = DateTime.Now;
			int attempts = 0;
			using (SqlConnection cn = new SqlConnection(connectString))
			{
				while (!stopRequested())
				{
					try
					{
						while (DateTime.Now < nextAttempt) Thread.Sleep(1000);
						attempts++;
						cn.Open();
						cn.Close();
						// A success on the first attempt logs nothing. A later success logs the
						// time since the method started; for example, success on the third attempt
						// after about 30 s logs 0h 0m 30s.
						if (attempts > 1)
						{
							TimeSpan downtime = DateTime.Now.Subtract(downSince);
							Log.Warning("sqlserver up after {0}h {1}m {2}s downtime", downtime.Hours, downtime.Minutes, downtime.Seconds);
						}
						return true;
					}
					catch (SqlException sqlEx)
					{
						Log.Error(sqlEx, string.Format("{0} ({1}), next attempt in 15s", sqlEx.Message, sqlEx.Number));
						nextAttempt = DateTime.Now.AddSeconds(15);
					}
					catch (Exception ex)
					{
						Log.Error(ex, ex.Message + ", next attempt in 15s");
						nextAttempt = DateTime.Now.AddSeconds(15);
					}
				}
				return false;
			}
		}


		/// <summary>
		/// Each repository is created on first access with this instance's connection and a
		/// reference back to this AppDb, then cached. Repeated reads return the same object, and
		/// repositories that are never used are never built.
		/// </summary>
		private AllowanceBatchDetailRepo _allowanceBatchDetailRepo;
		public AllowanceBatchDetailRepo AllowanceBatchDetail { get { if (_allowanceBatchDetailRepo == null) _allowanceBatchDetailRepo = new AllowanceBatchDetailRepo(Cn, this); return _allowanceBatchDetailRepo; } }

		private AllowanceBatchHeaderRepo _allowanceBatchHeaderRepo;
		public AllowanceBatchHeaderRepo AllowanceBatchHeader { get { if (_allowanceBatchHeaderRepo == null) _allowanceBatchHeaderRepo = new AllowanceBatchHeaderRepo(Cn, this); return _allowanceBatchHeaderRepo; } }

		private AuditRepo _auditRepo;
		public AuditRepo Audit { get { if (_auditRepo == null) _auditRepo = new AuditRepo(Cn, this); return _auditRepo; } }

		private BrandRepo _brandRepo;
		public BrandRepo Brand { get { if (_brandRepo == null) _brandRepo = new BrandRepo(Cn, this); return _brandRepo; } }

		private ChainExportRepo _chainExportRepo;
		public ChainExportRepo ChainExport { get { if (_chainExportRepo == null) _chainExportRepo = new ChainExportRepo(Cn, this); return _chainExportRepo; } }

		private CostBatchDetailRepo _costBatchDetailRepo;
		public CostBatchDetailRepo CostBatchDetail { get { if (_costBatchDetailRepo == null) _costBatchDetailRepo = new CostBatchDetailRepo(Cn, this); return _costBatchDetailRepo; } }

		private CostBatchHeaderRepo _costBatchHeaderRepo;
		public CostBatchHeaderRepo CostBatchHeader { get { if (_costBatchHeaderRepo == null) _costBatchHeaderRepo = new CostBatchHeaderRepo(Cn, this); return _costBatchHeaderRepo; } }

		private DepartmentRepo _departmentRepo;
		public DepartmentRepo Department { get { if (_departmentRepo == null) _departmentRepo = new DepartmentRepo(Cn, this); return _departmentRepo; } }

		private GroupRepo _groupRepo;
		public GroupRepo Group { get { if (_groupRepo == null) _groupRepo = new GroupRepo(Cn, this); return _groupRepo; } }

		private GroupSecurityRepo _groupSecurityRepo;
		public GroupSecurityRepo GroupSecurity { get { if (_groupSecurityRepo == null) _groupSecurityRepo = new GroupSecurityRepo(Cn, this); return _groupSecurityRepo; } }

		private ImportFormatRepo _importFormatRepo;
		public ImportFormatRepo ImportFormat { get { if (_importFormatRepo == null) _importFormatRepo = new ImportFormatRepo(Cn, this); return _importFormatRepo; } }

		private JobHistoryRepo _jobHistoryRepo;
		public JobHistoryRepo JobHistory { get { if (_jobHistoryRepo == null) _jobHistoryRepo = new JobHistoryRepo(Cn, this); return _jobHistoryRepo; } }

		private JobQueueRepo _jobQueueRepo;
		public JobQueueRepo JobQueue { get { if (_jobQueueRepo == null) _jobQueueRepo = new JobQueueRepo(Cn, this); return _jobQueueRepo; } }

		private KeySequenceRepo _keySequenceRepo;
		public KeySequenceRepo KeySequence { get { if (_keySequenceRepo == null) _keySequenceRepo = new KeySequenceRepo(Cn, this); return _keySequenceRepo; } }

		private LabelBatchDetailRepo _labelBatchDetailRepo;
		public LabelBatchDetailRepo LabelBatchDetail { get { if (_labelBatchDetailRepo == null) _labelBatchDetailRepo = new LabelBatchDetailRepo(Cn, this); return _labelBatchDetailRepo; } }

		private LabelBatchHeaderRepo _labelBatchHeaderRepo;
		public LabelBatchHeaderRepo LabelBatchHeader { get { if (_labelBatchHeaderRepo == null) _labelBatchHeaderRepo = new LabelBatchHeaderRepo(Cn, this); return _labelBatchHeaderRepo; } }

		private LocationItemRepo _locationItemRepo;
		public LocationItemRepo LocationItem { get { if (_locationItemRepo == null) _locationItemRepo = new LocationItemRepo(Cn, this); return _locationItemRepo; } }

		private MdseLvl1DeptGrpRepo _mdseLvl1DeptGrpRepo;
		public MdseLvl1DeptGrpRepo MdseLvl1DeptGrp { get { if (_mdseLvl1DeptGrpRepo == null) _mdseLvl1DeptGrpRepo = new MdseLvl1DeptGrpRepo(Cn, this); return _mdseLvl1DeptGrpRepo; } }

		private MdseLvl2DeptRepo _mdseLvl2DeptRepo;
		public MdseLvl2DeptRepo MdseLvl2Dept { get { if (_mdseLvl2DeptRepo == null) _mdseLvl2DeptRepo = new MdseLvl2DeptRepo(Cn, this); return _mdseLvl2DeptRepo; } }

		private MdseLvl3GrpRepo _mdseLvl3GrpRepo;
		public MdseLvl3GrpRepo MdseLvl3Grp { get { if (_mdseLvl3GrpRepo == null) _mdseLvl3GrpRepo = new MdseLvl3GrpRepo(Cn, this); return _mdseLvl3GrpRepo; } }

		private MdseLvl4CatRepo _mdseLvl4CatRepo;
		public MdseLvl4CatRepo MdseLvl4Cat { get { if (_mdseLvl4CatRepo == null) _mdseLvl4CatRepo = new MdseLvl4CatRepo(Cn, this); return _mdseLvl4CatRepo; } }

		private MdseLvl5ClsRepo _mdseLvl5ClsRepo;
		public MdseLvl5ClsRepo MdseLvl5Cls { get { if (_mdseLvl5ClsRepo == null) _mdseLvl5ClsRepo = new MdseLvl5ClsRepo(Cn, this); return _mdseLvl5ClsRepo; } }

		private MultiStoreSupplierRepo _multiStoreSupplier;
		public MultiStoreSupplierRepo MultiStoreSupplier { get { if (_multiStoreSupplier == null) _multiStoreSupplier = new MultiStoreSupplierRepo(Cn, this); return _multiStoreSupplier; } }

		private OrdDetailRepo _ordDetailRepo;
		public OrdDetailRepo OrdDetail { get { if (_ordDetailRepo == null) _ordDetailRepo = new OrdDetailRepo(Cn, this); return _ordDetailRepo; } }

		private OrdHeaderRepo _ordHeaderRepo;
		public OrdHeaderRepo OrdHeader { get { if (_ordHeaderRepo == null) _ordHeaderRepo = new OrdHeaderRepo(Cn, this); return _ordHeaderRepo; } }

		private PosQueueHeaderRepo _posQueueHeaderRepo;
		public PosQueueHeaderRepo PosQueueHeader { get { if (_posQueueHeaderRepo == null) _posQueueHeaderRepo = new PosQueueHeaderRepo(Cn, this); return _posQueueHeaderRepo; } }

		private PosQueueItemRepo _posQueueItemRepo;
		public PosQueueItemRepo PosQueueItem { get { if (_posQueueItemRepo == null) _posQueueItemRepo = new PosQueueItemRepo(Cn, this); return _posQueueItemRepo; } }

		private PriceAuditDetailRepo _priceAuditDetailRepo;
		public PriceAuditDetailRepo PriceAuditDetail { get { if (_priceAuditDetailRepo == null) _priceAuditDetailRepo = new PriceAuditDetailRepo(Cn, this); return _priceAuditDetailRepo; } }

		private ProductAuditRepo _productAuditRepo;
		public ProductAuditRepo ProductAudit { get { if (_productAuditRepo == null) _productAuditRepo = new ProductAuditRepo(Cn, this); return _productAuditRepo; } }

		private ProductBatchDetailRepo _productBatchDetailRepo;
		public ProductBatchDetailRepo ProductBatchDetail { get { if (_productBatchDetailRepo == null) _productBatchDetailRepo = new ProductBatchDetailRepo(Cn, this); return _productBatchDetailRepo; } }

		private ProductBatchHeaderRepo _productBatchHeaderRepo;
		public ProductBatchHeaderRepo ProductBatchHeader { get { if (_productBatchHeaderRepo == null) _productBatchHeaderRepo = new ProductBatchHeaderRepo(Cn, this); return _productBatchHeaderRepo; } }

		private ProductBatchDetailStoreRepo _productBatchDetailStoreRepo;
		public ProductBatchDetailStoreRepo ProductBatchDetailStore { get { if (_productBatchDetailStoreRepo == null) _productBatchDetailStoreRepo = new ProductBatchDetailStoreRepo(Cn, this); return _productBatchDetailStoreRepo; } }

		private ProductBatchStoreRepo _productBatchStoreRepo;
		public ProductBatchStoreRepo ProductBatchStore { get { if (_productBatchStoreRepo == null) _productBatchStoreRepo = new ProductBatchStoreRepo(Cn, this); return _productBatchStoreRepo; } }

		private ProductBatchTypeRepo _productBatchTypeRepo;
		public ProductBatchTypeRepo ProductBatchType { get { if (_productBatchTypeRepo == null) _productBatchTypeRepo = new ProductBatchTypeRepo(Cn, this); return _productBatchTypeRepo; } }

		private ProductRepo _productRepo;
		public ProductRepo Product { get { if (_productRepo == null) _productRepo = new ProductRepo(Cn, this); return _productRepo; } }

		private ProductMarkupRepo _productMarkupRepo;
		public ProductMarkupRepo ProductMarkup { get { if (_productMarkupRepo == null) _productMarkupRepo = new ProductMarkupRepo(Cn, this); return _productMarkupRepo; } }

		private ProductPriceRepo _productPriceRepo;
		public ProductPriceRepo ProductPrice { get { if (_productPriceRepo == null) _productPriceRepo = new ProductPriceRepo(Cn, this); return _productPriceRepo; } }

		private ProductSignRepo _productSignRepo;
		public ProductSignRepo ProductSign { get { if (_productSignRepo == null) _productSignRepo = new ProductSignRepo(Cn, this); return _productSignRepo; } }

		private ProductStatusRepo _productStatusRepo;
		public ProductStatusRepo ProductStatus { get { if (_productStatusRepo == null) _productStatusRepo = new ProductStatusRepo(Cn, this); return _productStatusRepo; } }

		private ProductStoreRepo _productStoreRepo;
		public ProductStoreRepo ProductStore { get { if (_productStoreRepo == null) _productStoreRepo = new ProductStoreRepo(Cn, this); return _productStoreRepo; } }

		private ProductTagRepo _productTagRepo;
		public ProductTagRepo ProductTag { get { if (_productTagRepo == null) _productTagRepo = new ProductTagRepo(Cn, this); return _productTagRepo; } }

		private ProductTypeRepo _productTypeRepo;
		public ProductTypeRepo ProductType { get { if (_productTypeRepo == null) _productTypeRepo = new ProductTypeRepo(Cn, this); return _productTypeRepo; } }

		private ProductXrefRepo _productXrefRepo;
		public ProductXrefRepo ProductXref { get { if (_productXrefRepo == null) _productXrefRepo = new ProductXrefRepo(Cn, this); return _productXrefRepo; } }

		private ReceiveDetailRepo _receiveDetailRepo;
		public ReceiveDetailRepo ReceiveDetail { get { if (_receiveDetailRepo == null) _receiveDetailRepo = new ReceiveDetailRepo(Cn, this); return _receiveDetailRepo; } }

		private ReceiveHeaderRepo _receiveHeaderRepo;
		public ReceiveHeaderRepo ReceiveHeader { get { if (_receiveHeaderRepo == null) _receiveHeaderRepo = new ReceiveHeaderRepo(Cn, this); return _receiveHeaderRepo; } }

		private Register4680Repo _register4680Repo;
		public Register4680Repo Register4680 { get { if (_register4680Repo == null) _register4680Repo = new Register4680Repo(Cn, this); return _register4680Repo; } }

		private ReturnDetailRepo _returnDetailRepo;
		public ReturnDetailRepo ReturnDetail { get { if (_returnDetailRepo == null) _returnDetailRepo = new ReturnDetailRepo(Cn, this); return _returnDetailRepo; } }

		private SecurableItemRepo _securableItemRepo;
		public SecurableItemRepo SecurableItem { get { if (_securableItemRepo == null) _securableItemRepo = new SecurableItemRepo(Cn, this); return _securableItemRepo; } }

		private StoreConfigRepo _storeConfig;
		public StoreConfigRepo StoreConfig { get { if (_storeConfig == null) _storeConfig = new StoreConfigRepo(Cn, this); return _storeConfig; } }

		private SupplierRepo _supplierRepo;
		public SupplierRepo Supplier { get { if (_supplierRepo == null) _supplierRepo = new SupplierRepo(Cn, this); return _supplierRepo; } }

		private SupplierOrderParamRepo _supplierOrderParamRepo;
		public SupplierOrderParamRepo SupplierOrderParam { get { if (_supplierOrderParamRepo == null) _supplierOrderParamRepo = new SupplierOrderParamRepo(Cn, this); return _supplierOrderParamRepo; } }

		private SupplierProductRepo _supplierProductRepo;
		public SupplierProductRepo SupplierProduct { get { if (_supplierProductRepo == null) _supplierProductRepo = new SupplierProductRepo(Cn, this); return _supplierProductRepo; } }

		private SupplierScheduleRepo _supplierScheduleRepo;
		public SupplierScheduleRepo SupplierSchedule { get { if (_supplierScheduleRepo == null) _supplierScheduleRepo = new SupplierScheduleRepo(Cn, this); return _supplierScheduleRepo; } }

		private SystemOptionRepo _systemOptionRepo;
		public SystemOptionRepo SystemOption { get { if (_systemOptionRepo == null) _systemOptionRepo = new SystemOptionRepo(Cn, this); return _systemOptionRepo; } }

		private SystemPropertySetRepo _systemPropertySetRepo;
		public SystemPropertySetRepo SystemPropertySet { get { if (_systemPropertySetRepo == null) _systemPropertySetRepo = new SystemPropertySetRepo(Cn, this); return _systemPropertySetRepo; } }

		private TagRepo _tagRepo;
		public TagRepo Tag { get { if (_tagRepo == null) _tagRepo = new TagRepo(Cn, this); return _tagRepo; } }

		private UnitOfMeasureRepo _unitOfMeasureRepo;
		public UnitOfMeasureRepo UnitOfMeasure { get { if (_unitOfMeasureRepo == null) _unitOfMeasureRepo = new UnitOfMeasureRepo(Cn, this); return _unitOfMeasureRepo; } }

		private UserRepo _userRepo;
		public UserRepo User { get { if (_userRepo == null) _userRepo = new UserRepo(Cn, this); return _userRepo; } }

		private UserGroupRepo _userGroupRepo;
		public UserGroupRepo UserGroup { get { if (_userGroupRepo == null) _userGroupRepo = new UserGroupRepo(Cn, this); return _userGroupRepo; } }

		private UserPropertySetRepo _userPropertySetRepo;
		public UserPropertySetRepo UserPropertySet { get { if (_userPropertySetRepo == null) _userPropertySetRepo = new UserPropertySetRepo(Cn, this); return _userPropertySetRepo; } }

		/// <summary>
		/// Becomes true once Dispose or the finalizer has run Dispose(bool).
		/// </summary>
		public bool IsDisposed { get { return _isDisposed; } }

		/// <summary>
		/// The _isDisposed guard turns repeated calls into no-ops, so Dispose can be called more
		/// than once.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!_isDisposed)
			{
				// Managed objects are touched only when called from Dispose; on the finalizer path
				// they may already have been finalized, so only the flag is set.
				if (disposing)
				{
					if (_qrySetContextInfo != null)
					{
						_qrySetContextInfo.Dispose();
						_qrySetContextInfo = null;
					}
					// With leaveConnectionOpen the caller keeps ownership of the connection and
					// must close it; the context_info command is still disposed.
					if (!_leaveConnectionOpen)
					{
						Cn.Close();
						Cn.Dispose();
					}
				}
				_isDisposed = true;
			}
		}

		/// <summary>
		/// Runs only if Dispose was never called, and releases nothing itself because disposing is
		/// false.
		/// </summary>
		~AppDb()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			// After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
			GC.SuppressFinalize(this);
		}
	}
}

/*
 * Holds one connection's settings in a property table and drives script runs, schema discovery,
 * schema caching and change-set logging on top of it. Settings arrive through T(name, value),
 * C(settings) and i(), and NS() opens the connection: it layers the extra settings, builds the
 * script runner sq, reads the cache and query options, computes connectionKey and registers the
 * instance under tx. Every script run goes through N(script, parameters, method, kind), which may
 * call ty.N() first and then hands off to U(...), which resolves the script on disk or among
 * embedded scripts. Table and column schema queries check an in-memory schema cache keyed by
 * connectionKey, then script files, embedded scripts and optionally a cache database, and store
 * what they find back into the memory cache. When a replication log folder is set, change-set
 * callbacks write SQL statements to a temporary log file that is renamed or deleted when the set
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace rqo40A
{
	public class ProviderRuntime : o, Y
	{
		/// <summary>
		/// Cache database built by UK() during NS() whenever a cache connection string resolves;
		/// Ux() calls its T() on close.
		/// </summary>
		internal Tx qm;
		internal Tx qn;
		/// <summary>
		/// Database under the application-data folder, set by UU() and filled by UH() with tables,
		/// views and procedure parameters; UU() drops and recreates it when the file is stale.
		/// </summary>
		internal Tx qs;
		/// <summary>
		/// Temporary database created by Nv(); Ux() closes it and rethrows if closing fails.
		/// </summary>
		internal Tx qt;
		/// <summary>
		/// Open only between A(name, changeSet, option) and g(name, commit); while it is null the
		/// insert, update, delete and info logging methods return without writing.
		/// </summary>
		private TextWriter changeLogWriter;
		/// <summary>
		/// Set in NS() only when the querycache property is a positive number, looked up first and
		/// created second through NC with connectionKey.
		/// </summary>
		internal NC qz;
		/// <summary>
		/// File name appended when the cache location is a folder, or when S() builds a path under
		/// the location folder.
		/// </summary>
		private string cacheFileName = "cache.db";
		/// <summary>
		/// Paging state: the Z record holding the next-page token, the parameters, the query and
		/// the script; H(item, ...) sets it and NJ() or an empty page clears it.
		/// </summary>
		internal Z so;
		/// <summary>
		/// Built in NS(); Z(query, conditions) delegates to it, so Z must not be called before the
		/// connection is opened.
		/// </summary>
		private UE queryPlanner;
		/// <summary>
		/// Script runner; the three-argument constructor creates one and Nr() replaces it during
		/// NS(); Ux() disposes and nulls it, and U(...) reopens through NS() when it is null.
		/// </summary>
		internal fN sq;
		/// <summary>
		/// Set as the last step of NS() and cleared by NY(); Nl() runs the disconnect script only
		/// while this is true.
		/// </summary>
		private bool isOpen;
		private int stateCounter;
		/// <summary>
		/// Changed through ND(bool) or the FlatProcedureResults option handled in J(Bi) and read
		/// back by UM().
		/// </summary>
		private bool flatProcedureResults;
		/// <summary>
		/// Set by q() when no cache location was given and S() had to choose one.
		/// </summary>
		private bool usesDefaultCacheLocation;
		/// <summary>
		/// Taken from the callback after each script run in U(...).
		/// </summary>
		private MelmeTro.RSBItem lastResultInfo;
		/// <summary>
		/// Sorted key="value" text of the non-hidden properties, built by o(false) in NS(); it keys
		/// the shared schema cache and the query-cache lookup, so connections with identical
		/// settings share both.
		/// </summary>
		private string connectionKey = "";
		/// <summary>
		/// Set through NT(cursor); Ux() closes it and clears the reference before the databases
		/// close.
		/// </summary>
		private C activeCursor;
		/// <summary>
		/// Keys are lowercased with whitespace removed when written through T(name, value), but
		/// T(name) only lowercases, so readers pass names without spaces; NZ() replaces the table
		/// on close.
		/// </summary>
		private TypedTable<string, string> properties = new TypedTable<string, string>();
		/// <summary>
		/// Stored together with td by ud(table, items); NC(table) hands it out only for a matching
		/// table name.
		/// </summary>
		private TypedList<MelmeTro.RSBItem> pendingItems;
		/// <summary>
		/// Per-instance schema cache used when schemacachescope is anything other than "global";
		/// GetSchemaCache replaces it when it is null or its x(duration) check returns true.
		/// </summary>
		internal v tc = new v();
		public string td;
		public NM te;
		public NU tf;
		public NH tg;
		/// <summary>
		/// Row limit for query runs; -1 turns the check off, otherwise a Query run returning more
		/// than this many rows sets tk.
		/// </summary>
		public int tj;
		/// <summary>
		/// Reset to false after every script run and set true only when the row limit in tj was
		/// exceeded.
		/// </summary>
		public bool tk;
		/// <summary>
		/// Timestamp text naming the current change-set log files; n() appends it to level-3
		/// messages once it is non-empty.
		/// </summary>
		private string changeSetId;
		/// <summary>
		/// Together with runtimeKey decides how tq is built: when either is null, tq is built from
		/// sq instead.
		/// </summary>
		private string runtimeName;
		/// <summary>
		/// Lowercased type names from the ignoretypes property; null means the property has not
		/// been read yet, an empty list means nothing is mapped.
		/// </summary>
		private TypedList<string> ignoredTypes;
		/// <summary>
		/// -1 means the maxprecision property has not been read yet, 0 means no override, a
		/// positive value replaces the size of decimal, double and float columns.
		/// </summary>
		private int maxPrecision;
		private string runtimeKey;
		public US tq;
		/// <summary>
		/// Keyed by uppercased name and rebuilt from a query's definitions by w(MN), so lookups
		/// through K(name) ignore case.
		/// </summary>
		private TypedTable<string, Nf> functionDefinitions;
		private TypedTable<string, MT> textDefinitions;
		/// <summary>
		/// Created lazily by NT() for the current schema name and dropped in NY(), so a reopened
		/// connection reloads it.
		/// </summary>
		private EmbeddedScripts embeddedScripts;
		/// <summary>
		/// Function table built by InitFunctions() when SQL parsing is enabled; filter evaluation
		/// and Nf.x receive it.
		/// </summary>
		internal Ng tu;
		/// <summary>
		/// Defaults that NS() overrides when the emptyvaluemode or nullvaluemode properties are
		/// present.
		/// </summary>
		internal Nr tv;
		internal Nr tw;
		/// <summary>
		/// Key under which NS() registers this instance with Ni and NY() removes it; also passed to
		/// every log write.
		/// </summary>
		internal string tx;
		internal UK ty;
		/// <summary>
		/// Set once a query passed through te has a p() part; nothing in this class resets it.
		/// </summary>
		private bool hasQueryOption;
		/// <summary>
		/// -1 until NS() finds a querycache property, then that number; only values above 0 make
		/// NS() set up qz.
		/// </summary>
		internal int ua;
		/// <summary>
		/// Duration handed to every schema cache helper; 3600 by default, and a value of 0 or less
		/// from schemacachereduration turns the cache off because the helpers return at once.
		/// </summary>
		internal int ub;

		/// <summary>
		/// Reads the timeout property as an integer and falls back to 15 whenever GetAsInt throws.
		/// </summary>
		public int x()
		{
			int timeout = 15;
			try
			{
				timeout = MelmeTro.RSBUtils.GetAsInt(T("timeout"));
			}
			catch (Exception)
			{
			}
			return timeout;
		}

		/// <summary>
		/// Returns null unless both values are present and the type is decimal, double or float;
		/// otherwise a scale above the size is clamped to size minus one, so size "10" with scale
		/// "12" gives "9" while scale "2" stays "2".
		/// </summary>
		private string NormalizeScale(string columnSize, string scale, string dataType)
		{
			if (string.IsNullOrEmpty(scale) || string.IsNullOrEmpty(columnSize))
			{
				return null;
			}
			dataType = dataType.ToLower();
			if (!dataType.Equals("decimal") && !dataType.Equals("double") && !dataType.Equals("float"))
			{
				return null;
			}
			try
			{
				int scaleValue = MelmeTro.RSBUtils.GetAsInt(scale);
				int sizeValue = MelmeTro.RSBUtils.GetAsInt(columnSize);
				if (scaleValue <= sizeValue)
				{
					return scale;
				}
				return (sizeValue - 1).ToString();
			}
			catch (Exception)
			{
				// Non-numeric size or scale is turned into a connection-property error rather than
				// being ignored.
				throw new MelmeTro.RSBException("InvalidConnectionProperty", "The scale and size (precision) should be numeric. Please check your schema.");
			}
		}

		/// <summary>
		/// Starts from the raw size; a string column with no positive size gets the default from
		/// NN(), and a positive maxprecision overrides decimal, double and float sizes, so with
		/// maxprecision 38 a decimal of size 10 reports "38".
		/// </summary>
		private string NormalizeColumnSize(string columnSize, string dataType)
		{
			string result = columnSize;
			try
			{
				int size = 0;
				if (!string.IsNullOrEmpty(columnSize))
				{
					// A non-numeric size throws here and the empty catch keeps the raw text as the
					// result.
					size = int.Parse(result);
				}
				if (size <= 0 && StringPieces.EqualsIgnoreCase(dataType, "string"))
				{
					result = NN().ToString();
				}
			}
			catch (Exception)
			{
			}
			// Reads maxprecision once per instance; setting 0 before parsing means an absent
			// property is not read again.
			if (maxPrecision == -1)
			{
				string value = T("maxprecision");
				maxPrecision = 0;
				if (!string.IsNullOrEmpty(value))
				{
					try
					{
						maxPrecision = MelmeTro.RSBUtils.GetAsInt(value);
					}
					catch (Exception)
					{
						throw new MelmeTro.RSBException("InvalidConnectionProperty", "Incorrect value for the connection property Max Precision. It should be an integer. It was [" + value + "].");
					}
				}
			}
			if (maxPrecision > 0)
			{
				dataType = dataType.ToLower();
				if (dataType.Equals("decimal") || dataType.Equals("double") || dataType.Equals("float"))
				{
					result = maxPrecision.ToString();
				}
			}
			return result;
		}

		/// <summary>
		/// Maps any data type listed in the ignoretypes property to "string"; with ignoretypes
		/// "date,time", a column of type "DATE" comes back as "string".
		/// </summary>
		private string MapIgnoredType(string dataType)
		{
			if (ignoredTypes == null)
			{
				ignoredTypes = new TypedList<string>();
				string value = T("ignoretypes");
				if (!string.IsNullOrEmpty(value))
				{
					value = value.ToLower();
					try
					{
						foreach (string type in EngineHelpers.NN(value, ","))
						{
							ignoredTypes.Add(type);
						}
					}
					catch (Exception)
					{
						throw new MelmeTro.RSBException("InvalidConnectionProperty", "Incorrect value for the connection property IgnoreTypes. It should be a comma separated string of types. It was [" + value + "].");
					}
				}
			}
			if (ignoredTypes.GetCount() > 0 && ignoredTypes.Contains(dataType.ToLower()))
			{
				return "string";
			}
			return dataType;
		}

		/// <summary>
		/// Returns the process-wide schema cache for this connection key under the rb lock,
		/// creating a new entry when the stored one is null or its x(duration) check returns true.
		/// </summary>
		private static v GetGlobalSchemaCache(string key, int duration)
		{
			if (duration <= 0)
			{
				return null;
			}
			// Keys are lowercased, so connection keys differing only in case share one entry.
			string lowerKey = key.ToLower();
			lock (rb)
			{
				v cache = tb.x(lowerKey);
				if (cache == null || cache.x(duration))
				{
					cache = new v();
					tb.x(lowerKey, cache);
				}
				// Sweeps every other entry as well, removing those whose x(duration) check returns
				// true, so stale caches from other connections do not accumulate.
				foreach (string other in tb.U())
				{
					if (tb.x(other).x(duration))
					{
						tb.N(other);
					}
				}
				return cache;
			}
		}

		/// <summary>
		/// Picks the shared cache unless schemacachescope names another scope, in which case the
		/// instance cache tc is used; a duration of 0 or less returns null and turns caching off.
		/// </summary>
		private v GetSchemaCache(string key, int duration)
		{
			if (duration <= 0)
			{
				return null;
			}
			// An absent schemacachescope property defaults to "global".
			string scope = f(rk, "global");
			if ("global".Equals(scope.ToLower()))
			{
				return GetGlobalSchemaCache(key, duration);
			}
			if (tc == null || tc.x(duration))
			{
				tc = new v();
			}
			return tc;
		}

		/// <summary>
		/// Looks up cached input or output columns by uppercased table name and passes a hit
		/// through UD.NC before returning it; null means caching is off or the table is not cached.
		/// </summary>
		private TypedList<MelmeTro.RSBItem> GetCachedColumns(string key, string table, UE.ad kind, int duration)
		{
			v cache = GetSchemaCache(key, duration);
			if (cache == null)
			{
				return null;
			}
			TypedList<MelmeTro.RSBItem> columns;
			if (kind == rqo40A.UE.ad.InputSchema)
			{
				columns = cache.N.x(table.ToUpper());
			}
			else
			{
				columns = cache.qd.x(table.ToUpper());
			}
			if (columns != null)
			{
				columns = rqo40A.UD.NC(columns);
			}
			return columns;
		}

		/// <summary>
		/// Looks up a cached table or view item by uppercased name; an empty name, caching being
		/// off or a table type other than Tables or Views gives null.
		/// </summary>
		private MelmeTro.RSBItem GetCachedTable(string key, string table, UE.ad kind, S tableType, int duration)
		{
			if (string.IsNullOrEmpty(table))
			{
				return null;
			}
			v cache = GetSchemaCache(key, duration);
			if (cache == null)
			{
				return null;
			}
			string name = table.ToUpper();
			MelmeTro.RSBItem item = null;
			if (tableType == rqo40A.S.Tables)
			{
				if (kind == rqo40A.UE.ad.OutputSchema)
				{
					item = cache.qe.x(name);
				}
				else if (kind == rqo40A.UE.ad.InputSchema)
				{
					item = cache.qh.x(name);
				}
			}
			else if (tableType == rqo40A.S.Views)
			{
				if (kind == rqo40A.UE.ad.OutputSchema)
				{
					item = cache.U.x(name);
				}
				else if (kind == rqo40A.UE.ad.InputSchema)
				{
					item = cache.H.x(name);
				}
			}
			// Hands back a new item from Up.x() given the cached item's attribute table rather
			// than the cached item itself.
			if (item != null)
			{
				MelmeTro.RSBItem copy = Up.x();
				ValueTable attributes = ((rE)item).x().T();
				((rE)copy).x().J(attributes);
				item = copy;
			}
			return item;
		}

		/// <summary>
		/// Stores input or output columns under the uppercased table name, skipping null or empty
		/// lists and empty table names so nothing empty is cached.
		/// </summary>
		private void CacheColumns(string key, string table, TypedList<MelmeTro.RSBItem> columns, UE.ad kind, int duration)
		{
			if (columns == null || columns.GetCount() == 0 || string.IsNullOrEmpty(table) || duration <= 0)
			{
				return;
			}
			lock (rb)
			{
				v cache = GetSchemaCache(key, duration);
				if (cache == null)
				{
					return;
				}
				if (kind == rqo40A.UE.ad.InputSchema)
				{
					cache.N.x(table.ToUpper(), columns);
				}
				else
				{
					cache.qd.x(table.ToUpper(), columns);
				}
			}
		}

		/// <summary>
		/// Stores a table or view item in the input or output slot matching its kind, locking on
		/// the cache object while writing.
		/// </summary>
		private void CacheTable(string key, string table, MelmeTro.RSBItem item, UE.ad kind, S tableType, int duration)
		{
			if (item == null || table.Length == 0 || duration <= 0)
			{
				return;
			}
			v cache = GetSchemaCache(key, duration);
			if (cache == null)
			{
				return;
			}
			lock (cache)
			{
				string name = table.ToUpper();
				if (tableType == rqo40A.S.Tables)
				{
					if (kind == rqo40A.UE.ad.OutputSchema)
					{
						cache.qe.x(name, item);
					}
					else if (kind == rqo40A.UE.ad.InputSchema)
					{
						cache.qh.x(name, item);
					}
				}
				else if (tableType == rqo40A.S.Views)
				{
					if (kind == rqo40A.UE.ad.OutputSchema)
					{
						cache.U.x(name, item);
					}
					else if (kind == rqo40A.UE.ad.InputSchema)
					{
						cache.H.x(name, item);
					}
				}
			}
		}

		/// <summary>
		/// Stores the timeout as text; x() parses it back.
		/// </summary>
		public void N(int timeout)
		{
			T("timeout", timeout.ToString());
		}

		/// <summary>
		/// Location property with a leading '~' mapped through the web host; an unset location
		/// becomes the empty string.
		/// </summary>
		public string N()
		{
			string location = ResolvePath(T("location"));
			return location ?? "";
		}

		/// <summary>
		/// Script folder: the location itself when the schema name is the fixed default that NH()
		/// returns, otherwise a subfolder of the location named after the schema.
		/// </summary>
		public string U()
		{
			string schema = NH();
			if (StringPieces.EqualsIgnoreCase(schema, "QuickBooks"))
			{
				return N();
			}
			return EngineHelpers.CombinePath(N(), schema);
		}

		public string H()
		{
			string logFile = ResolvePath(T("logfile"));
			return logFile ?? "";
		}

		/// <summary>
		/// The PseudoColumns property, read through the lowercase lookup.
		/// </summary>
		public string T()
		{
			return T("PseudoColumns");
		}

		/// <summary>
		/// Finds the web assembly's HttpContext type through reflection, using the running
		/// framework's major and minor version and the assembly's public key token, and calls
		/// Current.Server.MapPath on the path.
		/// </summary>
		private string MapWebPath(string path)
		{
			try
			{
				Assembly webAssembly = Assembly.LoadWithPartialName("System.Web");
				byte[] token = webAssembly.GetName().GetPublicKeyToken();
				StringBuilder tokenText = new StringBuilder();
				foreach (byte value in token)
				{
					// Each byte of the key token becomes two lowercase hex digits, as the
					// assembly-qualified type name requires.
					tokenText.Append(value.ToString("x2"));
				}
				string typeName = "System.Web.HttpContext, System.Web, Version=" + Environment.Version.Major + "." + Environment.Version.Minor + ".0.0, Culture=neutral, PublicKeyToken=" + tokenText;
				Type contextType = Type.GetType(typeName);
				// Without the context type the path comes back unchanged; no current request or
				// any failure gives null instead.
				if (contextType == null)
				{
					return path;
				}
				object context = contextType.GetProperty("Current").GetValue(null, null);
				if (context == null)
				{
					return null;
				}
				PropertyInfo serverProperty = context.GetType().GetProperty("Server");
				if (serverProperty == null)
				{
					return null;
				}
				object server = serverProperty.GetValue(context, null);
				if (server == null)
				{
					return null;
				}
				MethodInfo mapPath = server.GetType().GetMethod("MapPath");
				return mapPath.Invoke(server, new object[] { path }) as string;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Only paths starting with '~' are mapped; when mapping yields null the original path is
		/// kept.
		/// </summary>
		private string ResolvePath(string path)
		{
			if (!string.IsNullOrEmpty(path) && path[0] == '~')
			{
				string mapped = MapWebPath(path);
				if (mapped != null)
				{
					path = mapped;
				}
			}
			return path;
		}

		/// <summary>
		/// Location passed to the logger in A().
		/// </summary>
		internal string C()
		{
			string location = N();
			return location ?? Directory.GetCurrentDirectory();
		}

		/// <summary>
		/// Resolves a relative path: empty paths and paths EngineHelpers.a accepts come back
		/// unchanged, then web mapping is tried, then the current directory, then the folder of the
		/// executing assembly; any exception gives null.
		/// </summary>
		internal string H(string path, bool mustExist)
		{
			try
			{
				if (EngineHelpers.IsEmpty(path))
				{
					return path;
				}
				if (EngineHelpers.a(path))
				{
					return path;
				}
				string mapped = MapWebPath(path);
				if (mapped != null)
				{
					return mapped;
				}
				string candidate = EngineHelpers.CombinePath(Directory.GetCurrentDirectory(), path);
				// With mustExist set, a candidate that is an existing folder wins; otherwise
				// PathExists decides.
				if (mustExist && EngineHelpers.DirectoryExists(candidate))
				{
					return candidate;
				}
				if (EngineHelpers.PathExists(candidate))
				{
					return candidate;
				}
				return Path.Combine(Directory.GetParent(Assembly.GetExecutingAssembly().Location).ToString(), path);
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Builds cache options from the explicit identifier-case and primary-key properties first;
		/// the cacheoptions list can only switch flags on, never off.
		/// </summary>
		private TM BuildCacheOptions()
		{
			TM options = new TM();
			string upperCase = ud();
			if (!string.IsNullOrEmpty(upperCase))
			{
				options.N(ParseBool(upperCase));
			}
			string lowerCase = Z();
			if (!string.IsNullOrEmpty(lowerCase))
			{
				options.U(ParseBool(lowerCase));
			}
			string enforceKeys = Nx();
			if (!string.IsNullOrEmpty(enforceKeys))
			{
				options.J(ParseBool(enforceKeys));
			}
			else
			{
				// With no enforceprimarykeys property, a global EnforcePrimaryKeys setting
				// supplies the value.
				enforceKeys = fK.djf.H("EnforcePrimaryKeys");
				if (!string.IsNullOrEmpty(enforceKeys))
				{
					options.J(ParseBool(enforceKeys));
				}
			}
			string cacheOptions = properties.x("cacheoptions");
			if (!string.IsNullOrEmpty(cacheOptions))
			{
				// Whitespace is removed before splitting, so "AutoCommit, DropExisting" turns on
				// exactly those two options; unknown names are ignored.
				cacheOptions = EngineHelpers.T(cacheOptions, "\\s+", "");
				foreach (string option in StringPieces.Split(cacheOptions, ","))
				{
					if (StringPieces.EqualsIgnoreCase(option, "AutoCommit"))
					{
						options.C(true);
					}
					else if (StringPieces.EqualsIgnoreCase(option, "AlterSchema"))
					{
						options.T(true);
					}
					else if (StringPieces.EqualsIgnoreCase(option, "WithTruncate"))
					{
						options.E(true);
					}
					else if (StringPieces.EqualsIgnoreCase(option, "DropExisting"))
					{
						options.r(true);
					}
					else if (StringPieces.EqualsIgnoreCase(option, "EnforcePrimaryKeys"))
					{
						options.J(true);
					}
					else if (StringPieces.EqualsIgnoreCase(option, "ReplaceInvalidDatesWithNull"))
					{
						options.i(true);
					}
					else if (StringPieces.EqualsIgnoreCase(option, "StoresUppercaseIdentifiers"))
					{
						options.N(true);
					}
					else if (StringPieces.EqualsIgnoreCase(option, "StoresLowercaseIdentifiers"))
					{
						options.U(true);
					}
					else if (StringPieces.EqualsIgnoreCase(option, "ContinueOnError"))
					{
						options.f(true);
					}
				}
			}
			return options;
		}

		public void M(string location)
		{
			T("Location", location);
		}

		public void M(string name, string value)
		{
			T(name, value);
		}

		/// <summary>
		/// Stores a property under its lowercased name with all whitespace removed, so "Cache
		/// Location" becomes "cachelocation"; a null value is ignored, so no property can be
		/// cleared this way.
		/// </summary>
		public void T(string name, string value)
		{
			string key = EngineHelpers.T(name.ToLower(), "\\s+", "");
			if (properties == null)
			{
				properties = new TypedTable<string, string>();
			}
			if (value != null)
			{
				properties.x(key, value);
				// The user and password aliases are added only when the raw name is exactly "uid"
				// or "pwd" in lowercase.
				if (name.Equals("uid"))
				{
					properties.x("user", value);
				}
				if (name.Equals("pwd"))
				{
					properties.x("password", value);
				}
			}
		}

		/// <summary>
		/// Only lowercases the name, unlike the writer, which also strips whitespace.
		/// </summary>
		public string T(string name)
		{
			return properties.x(name.ToLower());
		}

		/// <summary>
		/// Applies nested settings strings from the other, application settings and profile
		/// settings properties in that order, so a key in a later string overwrites one set
		/// earlier.
		/// </summary>
		public void r()
		{
			if (properties.ContainsKey("other"))
			{
				C(properties.x("other"));
			}
			if (properties.ContainsKey(sj))
			{
				C(properties.x(sj));
			}
			if (properties.ContainsKey(sk))
			{
				C(properties.x(sk));
			}
		}

		/// <summary>
		/// Parses a settings string with f.D and writes every pair through T(name, value), so keys
		/// get the same normalisation as direct sets.
		/// </summary>
		public void C(string settings)
		{
			ValueTable parsed = rqo40A.f.D(settings);
			wE keys = parsed.N();
			while (keys.gj())
			{
				string key = (string)keys.gY();
				T(key, (string)parsed.Get(key));
			}
		}

		/// <summary>
		/// Loads settings from the file named by runtimesettings, if any, and throws when that file
		/// does not exist.
		/// </summary>
		public void i()
		{
			string file = properties.x("runtimesettings");
			if (string.IsNullOrEmpty(file))
			{
				return;
			}
			if (!new wU(file).U())
			{
				throw new Exception("Loading runtime settings failed. The file specified does not exist. File: " + file + ".");
			}
			string content = EngineHelpers.N(file);
			int start = 0;
			while (start < content.Length && char.IsWhiteSpace(content[start]))
			{
				start++;
			}
			int end = content.Length - 1;
			while (end > start && char.IsWhiteSpace(content[end]))
			{
				end--;
			}
			// Trims the content and turns each line break into ';', so a file holding "a=1", a new
			// line and "b=2" is parsed as "a=1;b=2".
			content = StringPieces.Slice(content, start, end + 1).Replace("\r\n", "\n").Replace("\n", ";");
			ValueTable settings = rqo40A.f.D(content);
			wE keys = settings.N();
			while (keys.gj())
			{
				string key = (string)keys.gY();
				M(key, (string)settings.Get(key));
			}
		}

		/// <summary>
		/// Only when the HasDynamicProperty setting is on, fills in defaults for connect-script
		/// inputs the user has not set; names are normalised as in T(name, value) and a missing
		/// default is stored as the empty string.
		/// </summary>
		public void K()
		{
			if (!fK.djf.N("HasDynamicProperty"))
			{
				return;
			}
			using (wg<MelmeTro.RSBItem> it = J().N())
			{
				while (it.MoveNext())
				{
					MelmeTro.RSBItem item = it.get_Current();
					string name = item.GetAttr("info:name");
					if (name != null)
					{
						name = EngineHelpers.T(name.ToLower(), "\\s+", "");
						if (!properties.ContainsKey(name))
						{
							string defaultValue = item.GetAttr("info:default");
							properties.x(name, defaultValue ?? "");
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the connect script in info mode and keeps the items whose info:type is "input";
		/// when that script is neither in the script folder nor embedded, the list is empty.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> J()
		{
			TypedList<MelmeTro.RSBItem> inputs = new TypedList<MelmeTro.RSBItem>();
			string script = rqo40A.UD.HS + "." + rqo40A.UD.MN;
			if (EngineHelpers.DirectoryExists(EngineHelpers.CombinePath(U(), script)) || NT().N(script))
			{
				using (wg<MelmeTro.RSBItem> it = E(rqo40A.UD.HS, true).N())
				{
					while (it.MoveNext())
					{
						MelmeTro.RSBItem item = it.get_Current();
						string type = item.GetAttr("info:type");
						if (type != null && StringPieces.EqualsIgnoreCase(type, "input"))
						{
							inputs.Add(item);
						}
					}
				}
			}
			return inputs;
		}

		/// <summary>
		/// The cacheprovider property, or the default provider qk when unset.
		/// </summary>
		public string f()
		{
			string provider = T("cacheprovider");
			return string.IsNullOrEmpty(provider) ? qk : provider;
		}

		/// <summary>
		/// Builds a file connection string only when no cacheconnection is given and the provider
		/// is the default one; otherwise the given connection, possibly empty, is returned.
		/// </summary>
		public string q()
		{
			string connection = T("cacheconnection");
			if (EngineHelpers.IsEmpty(connection) && f().ToLower().Equals(qk.ToLower()))
			{
				connection = p();
				if (EngineHelpers.IsEmpty(connection))
				{
					usesDefaultCacheLocation = true;
					// With no cache location, S() picks one and it is written back so later calls
					// reuse the same path.
					connection = S();
					T("cachelocation", connection);
				}
				if (Directory.Exists(connection))
				{
					// A folder location gets the cache file name appended, so an existing folder
					// C:\data gives "data source=file:C:\data\cache.db".
					connection = connection + "\\" + cacheFileName;
				}
				connection = "data source=file:" + connection;
			}
			return connection;
		}

		/// <summary>
		/// Throws when a location is set but its full path is not an existing folder; an empty
		/// location passes.
		/// </summary>
		private void ValidateLocation()
		{
			string location = N();
			if (!EngineHelpers.IsEmpty(location))
			{
				string directory = EngineHelpers.GetFullPath(location);
				if (!EngineHelpers.DirectoryExists(directory))
				{
					throw new Exception("The file or the folder provided in the connection string does not exist. Location = " + location);
				}
			}
		}

		/// <summary>
		/// Chooses a default cache file: under the location folder when one is set, else an
		/// assembly-named file such as "Foo.db" next to the resolved path if it can be opened for
		/// writing, else the same name in a subfolder of the application-data folder; the empty
		/// string if that also fails.
		/// </summary>
		internal string S()
		{
			ValidateLocation();
			string path = "";
			string directory = EngineHelpers.GetFullPath(N());
			if (!EngineHelpers.IsEmpty(directory))
			{
				return EngineHelpers.CombinePath(directory, cacheFileName);
			}
			string fileName = "cache.db";
			bool writable = false;
			bool existed = false;
			FileStream probe = null;
			try
			{
				Assembly assembly = Assembly.GetExecutingAssembly();
				fileName = assembly.GetName().Name + ".db";
				// Assemblies loaded from the global assembly cache skip the writability probe and
				// go straight to the application-data folder.
				if (!assembly.GlobalAssemblyCache)
				{
					path = H(fileName, true);
					existed = File.Exists(path);
					probe = File.Open(path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
					writable = true;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				if (probe != null)
				{
					probe.Close();
					try
					{
						// The probe opens with OpenOrCreate, so a file that did not exist before
						// is deleted again to leave no empty database behind.
						if (!existed)
						{
							File.Delete(path);
						}
					}
					catch
					{
					}
				}
			}
			if (!writable)
			{
				try
				{
					string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelmeTro");
					path = Path.Combine(folder, fileName);
					if (!Directory.Exists(folder))
					{
						Directory.CreateDirectory(folder);
					}
				}
				catch (Exception)
				{
					path = "";
				}
			}
			return path;
		}

		public string p()
		{
			return ResolvePath(T("cachelocation"));
		}

		/// <summary>
		/// Any value GetAsBool rejects reads as false.
		/// </summary>
		private bool ParseBool(string value)
		{
			try
			{
				return MelmeTro.RSBUtils.GetAsBool(value);
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// True only when the cachemetadata property is set and parses as true; gates the metadata
		/// cache reads and writes in U(...) and NH(table).
		/// </summary>
		public bool v()
		{
			string value = properties.x(rj);
			return !string.IsNullOrEmpty(value) && ParseBool(value);
		}

		public bool o()
		{
			return false;
		}

		/// <summary>
		/// Unlike most flags this one defaults to true when the property is absent.
		/// </summary>
		public bool Y()
		{
			string value = T(rz);
			return string.IsNullOrEmpty(value) || ParseBool(value);
		}

		public string ud()
		{
			return properties.x(rn);
		}

		public string Z()
		{
			return properties.x(rs);
		}

		public string Nx()
		{
			return properties.x(rt);
		}

		/// <summary>
		/// Default column size from the defaultcolumnsize property or else UD.abp, converted by
		/// f.i; NormalizeColumnSize uses it for string columns without a size.
		/// </summary>
		public int NN()
		{
			string value = properties.x(se);
			if (string.IsNullOrEmpty(value))
			{
				value = rqo40A.UD.abp ?? "";
			}
			return rqo40A.f.i(value);
		}

		public bool NU()
		{
			return ParseBool(T("offline"));
		}

		internal TypedList<MelmeTro.RSBItem> D(string table)
		{
			return NN(table);
		}

		/// <summary>
		/// Schema name from the schema or profile property, falling back to a fixed default name
		/// that U() treats as "no subfolder".
		/// </summary>
		public string NH()
		{
			string schema = GetSchemaName();
			return string.IsNullOrEmpty(schema) ? "QuickBooks" : schema;
		}

		private string GetSchemaName()
		{
			string schema = T(sg);
			if (string.IsNullOrEmpty(schema))
			{
				schema = T(sh);
			}
			return schema;
		}

		/// <summary>
		/// Created on first use for the current schema name and reused until NY() clears it.
		/// </summary>
		public EmbeddedScripts NT()
		{
			if (embeddedScripts == null)
			{
				embeddedScripts = EmbeddedScripts.U(NH());
			}
			return embeddedScripts;
		}

		/// <summary>
		/// Verbosity defaults to 1, both when unset and when conversion raises an RSBException.
		/// </summary>
		public int NC()
		{
			int verbosity = 1;
			try
			{
				string value = T("verbosity");
				if (!string.IsNullOrEmpty(value))
				{
					verbosity = EngineHelpers.ToInt(value, 1);
				}
			}
			catch (MelmeTro.RSBException)
			{
				verbosity = 1;
			}
			return verbosity;
		}

		public string NE()
		{
			return T(sl);
		}

		/// <summary>
		/// Sets the sentinel values the lazy readers rely on: maxPrecision -1, tj -1, ua -1 and a
		/// schema cache duration of 3600.
		/// </summary>
		public ProviderRuntime()
		{
			qm = null;
			qn = null;
			qs = null;
			qt = null;
			changeLogWriter = null;
			qy = null;
			qz = null;
			so = null;
			queryPlanner = null;
			isOpen = false;
			stateCounter = 0;
			flatProcedureResults = false;
			usesDefaultCacheLocation = false;
			lastResultInfo = null;
			activeCursor = null;
			pendingItems = null;
			td = null;
			tj = -1;
			tk = false;
			changeSetId = "";
			runtimeName = null;
			ignoredTypes = null;
			maxPrecision = -1;
			runtimeKey = null;
			functionDefinitions = new TypedTable<string, Nf>();
			textDefinitions = new TypedTable<string, MT>();
			tu = null;
			tv = rqo40A.Nr.wz;
			tw = rqo40A.Nr.wy;
			tx = rqo40A.NT.x();
			ty = null;
			hasQueryOption = false;
			ua = -1;
			ub = 3600;
		}

		/// <summary>
		/// Builds the runner and tq straight away from the location, name and key; NS() rebuilds
		/// both through Nr().
		/// </summary>
		public ProviderRuntime(string location, string name, string key) : this()
		{
			runtimeName = name;
			runtimeKey = key;
			M(location);
			sq = new fN((string)null, key);
			if (name == null || key == null)
			{
				tq = new US(sq);
			}
			else
			{
				tq = new US(name, key);
			}
		}

		/// <summary>
		/// Columns of a script-defined table, including the pseudo columns named in the
		/// PseudoColumns property.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> r(string table)
		{
			return C(table, T());
		}

		public TypedList<MelmeTro.RSBItem> C(string table, string pseudoColumns)
		{
			TypedList<MelmeTro.RSBItem> items = E(table, true);
			return N(table, items, pseudoColumns);
		}

		/// <summary>
		/// Turns a script's info items into column items: output and data items are kept, input
		/// items only when UD.H accepts them against the pseudo-column list, and the ordinal counts
		/// kept columns only.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> N(string table, TypedList<MelmeTro.RSBItem> items, string pseudoColumns)
		{
			TypedList<Ur> pseudo = rqo40A.UD.x(pseudoColumns, table);
			TypedList<MelmeTro.RSBItem> columns = new TypedList<MelmeTro.RSBItem>();
			int ordinal = 0;
			for (int i = 0; i < items.GetCount(); i++)
			{
				string isList = "false";
				MelmeTro.RSBItem item = items.ItemAt(i);
				string type = item.GetAttr("info:type").ToUpper();
				if (!type.Equals("OUTPUT") && !type.Equals("DATA"))
				{
					if (!(type.Equals("INPUT") && rqo40A.UD.H(pseudo, item)))
					{
						continue;
					}
				}
				string name = item.GetAttr("info:name");
				// Wildcard names are skipped unless pseudoColumns is exactly "*=*", the form
				// NU(table) uses to see every input.
				if (name.Contains("*") && !"*=*".Equals(pseudoColumns))
				{
					continue;
				}
				// A trailing '#' marks a list column, so "Tags#" becomes column "Tags" with islist
				// "true".
				if (name.EndsWith("#"))
				{
					name = StringPieces.Slice(name, 0, name.Length - 1);
					isList = "true";
				}
				string dataType = item.GetAttr("info:datatype");
				if (string.IsNullOrEmpty(dataType))
				{
					dataType = "string";
				}
				dataType = MapIgnoredType(dataType);
				bool isKey = EngineHelpers.ToBool(item.GetAttr("info:iskey"), false);
				bool isReadOnly = EngineHelpers.ToBool(item.GetAttr("info:isreadonly"), false);
				string isNullable = item.GetAttr("info:isnullable");
				string description = item.GetAttr("info:description");
				if (string.IsNullOrEmpty(description))
				{
					description = name;
				}
				string columnProperties = item.GetAttr("info:properties");
				string columnSize = NormalizeColumnSize(item.GetAttr("info:columnsize"), dataType);
				string scale = NormalizeScale(columnSize, item.GetAttr("info:scale"), dataType);
				string extra = item.GetAttr(rqo40A.UD.Nq);
				MelmeTro.RSBItem column = rqo40A.UD.x(table, name, columnSize, ordinal++, dataType, isKey, isReadOnly, isNullable, description, columnProperties, scale, false, extra);
				column.SetAttr("islist", isList);
				column.SetAttr("info:type", type);
				string other = item.GetAttr("info:other");
				if (other != null)
				{
					column.SetAttr("other", other);
				}
				string alias = item.GetAttr("info:alias");
				if (alias != null)
				{
					column.SetAttr("alias", alias);
				}
				string required = item.GetAttr("info:required");
				if (required != null)
				{
					column.SetAttr("required", required);
				}
				string reference = item.GetAttr("info:reference");
				if (reference != null)
				{
					column.SetAttr("reference", reference);
				}
				// Attributes in the other: namespace are copied across with their names unchanged.
				foreach (string attribute in item.ListAttrs("other:*"))
				{
					column.SetAttr(attribute, item.GetAttr(attribute));
				}
				columns.Add(column);
			}
			return columns;
		}

		public TypedList<MelmeTro.RSBItem> ND()
		{
			return Y(rqo40A.S.Procedures);
		}

		public TypedList<MelmeTro.RSBItem> E(string script, bool isRsd)
		{
			ValueTable parameters = new ValueTable();
			parameters.Put("@info", "1");
			string path = r(script, isRsd);
			return Up.x(N(path, parameters, 1, rqo40A.p.Info));
		}

		public TypedList<MelmeTro.RSBItem> i(string path)
		{
			ValueTable parameters = new ValueTable();
			parameters.Put("@info", "1");
			return Up.x(N(path, parameters, 1, rqo40A.p.Info));
		}

		/// <summary>
		/// Uses the shared fallback script when the table's own script is neither in the folder nor
		/// embedded and UD.U allows it; usedFallback must hold at least one element, since element
		/// 0 reports which path was taken.
		/// </summary>
		public string U(string table, bool isRsd, bool[] usedFallback)
		{
			string fileName = table + "." + rqo40A.UD.MN;
			string path = EngineHelpers.CombinePath(U(), fileName);
			bool exists = new wU(path).U() || NT().N(fileName);
			if (!exists && isRsd && rqo40A.UD.U(U(), NT()))
			{
				usedFallback[0] = true;
				return EngineHelpers.CombinePath(U(), rqo40A.UD.HZ + "." + rqo40A.UD.MN);
			}
			usedFallback[0] = false;
			return r(table, isRsd);
		}

		/// <summary>
		/// Rebuilds the function and text definition tables from the query's C() part, or else from
		/// J().agb; without either, both tables stay empty.
		/// </summary>
		public void w(MN query)
		{
			functionDefinitions.Clear();
			textDefinitions.Clear();
			TypedList<HE> definitions = null;
			string context = "";
			if (query.C() != null)
			{
				definitions = query.C().aff;
				context = query.C().afh;
			}
			else if (query.J() != null && query.J().agb != null)
			{
				definitions = query.J().agb.aff;
				context = query.J().agb.afh;
			}
			if (definitions != null)
			{
				using (wg<HE> it = definitions.N())
				{
					while (it.MoveNext())
					{
						HE definition = it.get_Current();
						if (definition is Ha)
						{
							functionDefinitions.x(definition.U.ToUpper(), rqo40A.Nf.x((Ha)definition, tu, context));
						}
						else if (definition.x == Hr.MT_TEXT)
						{
							textDefinitions.x(definition.U.ToUpper(), definition.agf);
						}
					}
				}
			}
		}

		/// <summary>
		/// Lookup is case-insensitive because names are stored and searched uppercased; unknown
		/// names give null.
		/// </summary>
		public Nf K(string name)
		{
			string key = name.ToUpper();
			return functionDefinitions.ContainsKey(key) ? functionDefinitions.x(key) : null;
		}

		public MT B(string name)
		{
			string key = name.ToUpper();
			return textDefinitions.ContainsKey(key) ? textDefinitions.x(key) : null;
		}

		/// <summary>
		/// A name that already contains a dot keeps its extension; otherwise ".rsd" or ".rsb" is
		/// added, so "Accounts" with isRsd true becomes "&lt;script folder&gt;/Accounts.rsd".
		/// </summary>
		public string r(string script, bool isRsd)
		{
			if (script.IndexOf('.') >= 0)
			{
				return i(U(), script);
			}
			return i(U(), script) + (isRsd ? ".rsd" : ".rsb");
		}

		/// <summary>
		/// Joins a base folder and a path with '/', first dropping one trailing '/' and a trailing
		/// "db.rsc" from the base; base "C:/scripts/" with "A.rsd" or "/A.rsd" both give
		/// "C:/scripts/A.rsd", and an empty base returns the path alone.
		/// </summary>
		public static string i(string baseDirectory, string path)
		{
			if (baseDirectory.EndsWith("/"))
			{
				baseDirectory = StringPieces.Slice(baseDirectory, 0, baseDirectory.Length - 1);
			}
			if (baseDirectory.EndsWith("db.rsc"))
			{
				baseDirectory = StringPieces.Slice(baseDirectory, 0, baseDirectory.Length - "db.rsc".Length);
			}
			if (path.StartsWith("/"))
			{
				return baseDirectory + path;
			}
			if (!EngineHelpers.IsEmpty(baseDirectory))
			{
				return baseDirectory + "/" + path;
			}
			return path;
		}

		/// <summary>
		/// Rebuilds the runner, passing the location as an assembly folder when it holds DLLs, else
		/// its bin subfolder when that does, else null; lookup failures are swallowed.
		/// </summary>
		internal void Nr()
		{
			string assemblyFolder = null;
			try
			{
				string directory = EngineHelpers.GetFullPath(N());
				if (!EngineHelpers.IsEmpty(directory))
				{
					string binDirectory = EngineHelpers.CombinePath(directory, "bin");
					if (EngineHelpers.f(directory, "*.dll").Length != 0)
					{
						assemblyFolder = directory;
					}
					else if (EngineHelpers.PathExists(binDirectory) && EngineHelpers.f(binDirectory, "*.dll").Length != 0)
					{
						assemblyFolder = binDirectory;
					}
				}
			}
			catch (Exception)
			{
			}
			sq = new fN((string)null, assemblyFolder, fK.dje);
			if (runtimeName == null || runtimeKey == null)
			{
				tq = new US(sq);
			}
			else
			{
				tq = new US(runtimeName, runtimeKey);
			}
		}

		/// <summary>
		/// Gets or sets a named runtime option: Timeout and FlatProcedureResults return their value
		/// on a get, while sets and unknown names return the empty string.
		/// </summary>
		internal string J(Bi option)
		{
			if (option.x("Timeout"))
			{
				if (option.x())
				{
					return EngineHelpers.FormatInteger(x());
				}
				N(option.r());
			}
			else if (option.x("FlatProcedureResults"))
			{
				if (option.x())
				{
					return UM() ? "True" : "False";
				}
				ND(option.E());
			}
			return "";
		}

		/// <summary>
		/// Starts a change set: names it from the current time in the "yyyy_MM_dd_HHmmss" format
		/// and opens a ".log.tmp" file for appending in the replication log folder; nothing happens
		/// when no folder is set.
		/// </summary>
		public void A(string name, Ug changeSet, bool option)
		{
			if (!IsReplicationLogEnabled())
			{
				return;
			}
			changeSetId = DateTime.Now.ToString("yyyy_MM_dd_HHmmss");
			string path = EngineHelpers.CombinePath(f(sd, ""), changeSetId + ".log.tmp");
			try
			{
				changeLogWriter = new StreamWriter(path, true);
			}
			catch (Exception ex)
			{
				throw new MelmeTro.RSBException("fireBeginChangeSet", EngineHelpers.MessageOf(ex));
			}
		}

		/// <summary>
		/// Ends a change set: closes the writer, then renames the temporary file to ".log" on
		/// commit or deletes it otherwise; the writer is cleared even when this fails.
		/// </summary>
		public void g(string name, bool commit)
		{
			if (!IsReplicationLogEnabled() || changeLogWriter == null)
			{
				return;
			}
			try
			{
				changeLogWriter.Close();
				string tempPath = EngineHelpers.CombinePath(f(sd, ""), changeSetId + ".log.tmp");
				string finalPath = EngineHelpers.CombinePath(f(sd, ""), changeSetId + ".log");
				if (commit)
				{
					File.Move(tempPath, finalPath);
				}
				else
				{
					EngineHelpers.r(tempPath);
				}
			}
			catch (Exception ex)
			{
				throw new MelmeTro.RSBException("fireEndChangeSet", EngineHelpers.MessageOf(ex));
			}
			finally
			{
				changeLogWriter = null;
			}
		}

		public void D(string table, T row)
		{
			LogInsertOrUpdate(table, row);
		}

		public void w(string table, T row)
		{
			LogInsertOrUpdate(table, row);
		}

		/// <summary>
		/// Writes one "INSERT OR REPLACE" statement per row, listing every column of the row's
		/// schema table in order with values converted by NormalizeValue from each column's type.
		/// </summary>
		private void LogInsertOrUpdate(string table, T row)
		{
			if (!IsReplicationLogEnabled() || changeLogWriter == null)
			{
				return;
			}
			StringBuilder columns = new StringBuilder();
			StringBuilder values = new StringBuilder();
			DataTable schema = row.w();
			for (int i = 0; i < schema.Rows.Count; i++)
			{
				if (i > 0)
				{
					values.Append(",");
					columns.Append(",");
				}
				DataRow column = schema.Rows[i];
				columns.Append(column[rqo40A.UD.acr] as string);
				values.Append(NormalizeValue(row.A(i), rqo40A.f.H(column[rqo40A.UD.Nv] as Type)));
			}
			try
			{
				changeLogWriter.Write("INSERT OR REPLACE INTO [" + table + "] (" + columns + ") VALUES (" + values + ");" + EngineHelpers.dcg);
			}
			catch (Exception ex)
			{
				throw new MelmeTro.RSBException("fireInsertOrUpdate", EngineHelpers.MessageOf(ex));
			}
		}

		/// <summary>
		/// Writes a DELETE keyed on the first schema column alone, with its value converted like
		/// inserts.
		/// </summary>
		public void P(string table, T row)
		{
			if (!IsReplicationLogEnabled() || changeLogWriter == null)
			{
				return;
			}
			DataRow column = row.w().Rows[0];
			string columnName = column[rqo40A.UD.acr] as string;
			string value = NormalizeValue(row.A(0), rqo40A.f.H(column[rqo40A.UD.Nv] as Type));
			try
			{
				changeLogWriter.Write("DELETE FROM [" + table + "] WHERE " + columnName + "=" + value + ";" + EngineHelpers.dcg);
			}
			catch (Exception ex)
			{
				throw new MelmeTro.RSBException("fireDelete", EngineHelpers.MessageOf(ex));
			}
		}

		/// <summary>
		/// Writes only level-3 messages to the open change-set log, each ending with ";" and a line
		/// break, and adds the change-set id once one exists.
		/// </summary>
		public void n(int level, string message)
		{
			if (level != 3)
			{
				return;
			}
			if (!EngineHelpers.IsEmpty(changeSetId))
			{
				message = message + " (Transaction: " + changeSetId + ").";
			}
			if (changeLogWriter != null && IsReplicationLogEnabled())
			{
				try
				{
					changeLogWriter.Write(message + ";" + EngineHelpers.dcg);
				}
				catch (Exception ex)
				{
					throw new MelmeTro.RSBException("fireInfo", EngineHelpers.MessageOf(ex));
				}
			}
		}

		/// <summary>
		/// Turns a value into SQL literal text: null becomes NULL, empty becomes '', booleans
		/// "true"/"false" become 1/0, datetimes are reformatted, strings are quoted, and other
		/// types pass through unchanged.
		/// </summary>
		private string NormalizeValue(object value, string dataType)
		{
			string text = value == null ? "NULL" : value.ToString();
			if (EngineHelpers.IsEmpty(text) || StringPieces.EqualsIgnoreCase(text, "NULL"))
			{
				return EngineHelpers.IsEmpty(text) ? "''" : text;
			}
			// A missing type name is treated as string, so the value gets quoted.
			dataType = EngineHelpers.IsEmpty(dataType) ? "string" : dataType.ToLower();
			if (dataType.Equals("boolean"))
			{
				if (text.ToLower().Equals("true"))
				{
					text = "1";
				}
				else if (text.ToLower().Equals("false"))
				{
					text = "0";
				}
			}
			else if (dataType.Equals("datetime"))
			{
				try
				{
					// A value ending in "Z" is parsed as UTC before formatting; parse failures are
					// rethrown as RSBException.
					text = EngineDateTime.x(text, text.EndsWith("Z"), true).Format("");
				}
				catch (Exception ex)
				{
					throw new MelmeTro.RSBException("normalizeValue", EngineHelpers.MessageOf(ex));
				}
			}
			else if (dataType.Equals("string"))
			{
				text = QuoteSqlString(text);
			}
			return text;
		}

		/// <summary>
		/// Quotes a string for SQL by splitting it into quoted runs and hex literals for tab, line
		/// breaks, apostrophes and semicolons joined with "||"; "O'Hara" becomes "'O' || x'27' ||
		/// 'Hara'".
		/// </summary>
		private string QuoteSqlString(string text)
		{
			string concatenation = "||";
			string result = "";
			bool inQuote = false;
			foreach (char ch in text)
			{
				switch (ch)
				{
					case '\t':
					case '\n':
					case '\r':
					case '\'':
					case ';':
						if (inQuote)
						{
							result += "' ";
							inQuote = false;
						}
						if (result.Length > 0)
						{
							result = result + concatenation + " ";
						}
						result = result + HexLiteral(ch) + " ";
						break;
					default:
						if (!inQuote)
						{
							if (result.Length > 0)
							{
								result = result + concatenation + " ";
							}
							result += "'";
							inQuote = true;
						}
						result = result + ch;
						break;
				}
			}
			if (inQuote)
			{
				result += "'";
			}
			return result;
		}

		/// <summary>
		/// Uses only the low byte of the character; an apostrophe, code 0x27, gives "x'27'".
		/// </summary>
		private string HexLiteral(char ch)
		{
			byte value = (byte)ch;
			return "x'" + hexDigits[value >> 4 & 15] + hexDigits[value & 15] + "'";
		}

		/// <summary>
		/// Disposes the runner but leaves the reference set.
		/// </summary>
		public void Ni()
		{
			if (sq != null)
			{
				sq.Dispose();
			}
		}

		/// <summary>
		/// True when the file's extension is ".rsd" in any case; null names give false.
		/// </summary>
		protected internal bool g(string fileName)
		{
			return GetExtensionLower(fileName).Equals(".rsd");
		}

		public TypedList<MelmeTro.RSBItem> a(string pattern)
		{
			return M(rqo40A.S.Views, pattern, false, false);
		}

		public TypedList<MelmeTro.RSBItem> S(string pattern)
		{
			return M(rqo40A.S.Tables, pattern, false, false);
		}

		/// <summary>
		/// Tests the connection by running the connect script, and throws when no such script is
		/// available; it returns at once when qy is already set.
		/// </summary>
		public void Nw()
		{
			if (qy != null)
			{
				return;
			}
			string script = rqo40A.UD.HS + "." + rqo40A.UD.MN;
			if (EngineHelpers.DirectoryExists(EngineHelpers.CombinePath(U(), script)) || NT().N(script))
			{
				N(EngineHelpers.CombinePath(U(), script), null, 0, rqo40A.p.Connect);
			}
			else
			{
				throw new Exception("This provider does not support testing connections.");
			}
		}

		private string GetExtensionLower(string fileName)
		{
			string extension = GetExtension(fileName);
			return extension != null ? extension.ToLower() : extension;
		}

		/// <summary>
		/// Extension from the last dot including the dot, "" when there is no dot and null for a
		/// null name; "a.b.RSD" gives ".RSD".
		/// </summary>
		private string GetExtension(string fileName)
		{
			if (fileName == null)
			{
				return null;
			}
			int index = fileName.LastIndexOf(".");
			if (index == -1)
			{
				return "";
			}
			return StringPieces.Slice(fileName, index, fileName.Length);
		}

		/// <summary>
		/// Logging is on exactly when replicationlogfolder is non-empty; any error reading it
		/// counts as off.
		/// </summary>
		private bool IsReplicationLogEnabled()
		{
			try
			{
				return !EngineHelpers.IsEmpty(f(sd, ""));
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Boolean property with a default for absent, empty or unparsable values.
		/// </summary>
		public bool J(string name, bool defaultValue)
		{
			try
			{
				string value = properties.x(name.ToLower());
				return value == null || value.Length <= 0 ? defaultValue : MelmeTro.RSBUtils.GetAsBool(value);
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// Returns the default only when the property is absent; an empty stored value comes back
		/// as empty.
		/// </summary>
		public string f(string name, string defaultValue)
		{
			string value = properties.x(name.ToLower());
			return value ?? defaultValue;
		}

		public TypedList<string> NB()
		{
			TypedList<string> names = new TypedList<string>();
			wE keys = properties.N();
			while (keys.gj())
			{
				names.Add((string)keys.gY());
			}
			return names;
		}

		/// <summary>
		/// Entry point for every script run: unless the run is info, or schema without the
		/// UseOAuthForSchemaQuery setting, it calls ty.N() when ty.x() holds, lets te adjust the
		/// parameters, then runs U(...).
		/// </summary>
		public ObjectList N(string script, ValueTable parameters, int method, p kind)
		{
			bool oauthForSchema = fK.djf.N("UseOAuthForSchemaQuery");
			bool isSchema = kind == rqo40A.p.Schema;
			bool isInfo = kind == rqo40A.p.Info;
			bool skipAuthentication = isInfo || isSchema && !oauthForSchema;
			if (ty != null && ty.x() && !skipAuthentication)
			{
				ty.N();
			}
			if (te != null)
			{
				te.x(parameters);
			}
			return U(script, parameters, method, kind);
		}

		/// <summary>
		/// Runs one script: prepares the runner and callback, feeds parameters and item sources,
		/// resolves the script file, embedded text or direct path, then collects the results.
		/// </summary>
		internal ObjectList U(string script, ValueTable parameters, int method, p kind)
		{
			if (parameters == null)
			{
				parameters = new ValueTable();
			}
			if (sq == null)
			{
				// Opening here rebuilds the runner and applies every setting, so a runner can be
				// missing only before the first open or after close.
				NS();
			}
			sq.x();
			((EE)sq.N()).x().baf.amo = true;
			((EE)sq.N()).x().baf.amp = true;
			// The callback runs in info-only mode whenever an @info parameter is present.
			bool infoOnly = parameters.Contains("@info");
			Nx callback = new Nx(sq.N(), infoOnly);
			sq.U(callback);
			if (properties != null)
			{
				if (kind == rqo40A.p.Connect)
				{
					// Connect runs also receive every connection property as a parameter.
					MelmeTro.RSBItem output = sq.T();
					output.CopyFrom(sq.U());
					wE keys = properties.N();
					while (keys.gj())
					{
						string key = (string)keys.gY();
						parameters.Put(key, properties.x(key));
					}
				}
				// The array is sized first: this instance's NN wrapper always comes first, then
				// te, tf and tg in that order for those that are set.
				int count = 1;
				if (te != null)
				{
					MN query = te.x();
					if (query.p() != null)
					{
						hasQueryOption = true;
					}
					count++;
				}
				if (tf != null)
				{
					count++;
				}
				if (tg != null)
				{
					count++;
				}
				MelmeTro.RSBBasicItem[] items = new MelmeTro.RSBBasicItem[count];
				int index = 0;
				items[index++] = new NN(this);
				if (te != null)
				{
					items[index++] = te;
				}
				if (tf != null)
				{
					items[index++] = tf;
				}
				if (tg != null)
				{
					items[index++] = tg;
				}
				sq.T(items);
			}
			// Method codes 0 to 4 map to GET, POST, MERGE, DELETE and GETDELETED; any other code
			// leaves @x-http-method unset.
			switch (method)
			{
				case 0:
					parameters.Put("@x-http-method", "GET");
					break;
				case 1:
					parameters.Put("@x-http-method", "POST");
					break;
				case 2:
					parameters.Put("@x-http-method", "MERGE");
					break;
				case 3:
					parameters.Put("@x-http-method", "DELETE");
					break;
				case 4:
					parameters.Put("@x-http-method", "GETDELETED");
					break;
			}
			sq.N(parameters);
			wE propertyKeys = properties.N();
			((rE)sq.U()).U(true);
			while (propertyKeys.gj())
			{
				string key = (string)propertyKeys.gY();
				// Properties named "pseudo:..." become attributes without the prefix, so
				// "pseudo:top" sets attribute "top".
				if (key.ToLower().StartsWith("pseudo:"))
				{
					sq.U().SetAttr(StringPieces.Slice(key, "pseudo:".Length), properties.x(key));
				}
			}
			if (kind == rqo40A.p.Query && te != null)
			{
				MN query = te.x();
				if (query.C() != null && query.C().afi != null)
				{
					// The query filter is evaluated with the function table first: false returns
					// an empty result without running the script, true drops the filter, and
					// anything else replaces it.
					object filter = query.C().afi.K(tu);
					if (filter.Equals(false))
					{
						return new ObjectList();
					}
					if (filter.Equals(true))
					{
						query.C().afi = null;
					}
					else
					{
						query.C().afi = (Hw)filter;
					}
				}
				if (query.N() != null)
				{
					MelmeTro.RSBItem output = sq.U();
					((rE)output).U(true);
					// Each column of the query's N() part adds a set of '#'-suffixed attributes
					// describing name, types, key, size, nullability, default and autoincrement.
					using (wg<HD> it = query.N().ago.N())
					{
						while (it.MoveNext())
						{
							HD column = it.get_Current();
							output.SetAttr("columnname#", column.agi);
							output.SetAttr("datatype#", column.U);
							output.SetAttr("rsbdatatype#", column.x());
							output.SetAttr("iskey#", column.agl.ToString());
							output.SetAttr("columnsize#", column.agj ?? "");
							output.SetAttr("isnullable#", column.agk.ToString());
							output.SetAttr("columndefault#", column.H ?? "");
							output.SetAttr("autoincrement#", column.agm.ToString());
						}
					}
				}
			}
			// Runs with kind None or a path that already exists are executed as given; other names
			// are looked up in the script folder and then among embedded scripts.
			if (kind == rqo40A.p.None || new wU(script).U())
			{
				sq.E(script);
			}
			else
			{
				string baseDirectory = H(U(), false);
				string fileName = EngineHelpers.N(sq.N(), script);
				string scriptName = EngineHelpers.J(sq.N(), script);
				string fullPath = EngineHelpers.CombinePath(baseDirectory, fileName);
				if (EngineHelpers.DirectoryExists(fullPath))
				{
					sq.E(fullPath);
				}
				else
				{
					string embedded = NT().x(fileName);
					if (EngineHelpers.IsEmpty(embedded))
					{
						string objectName = scriptName;
						string schema = GetSchemaName();
						if (!string.IsNullOrEmpty(schema))
						{
							objectName = schema + "." + objectName;
						}
						// Neither on disk nor embedded: the error names the object, prefixed with
						// the schema name when one is set.
						throw new Exception(EngineHelpers.NT("Invalid object name '{0}'.", new string[] { objectName }));
					}
					MelmeTro.RSBContext context = sq.N();
					rM runtime = ((EE)context).x();
					Dw loader = new Dw((string)null);
					runtime.NH().amn = true;
					runtime.NH().E = N();
					loader.x(baseDirectory, fileName, embedded, (string)null, (string)null);
					loader.x(runtime);
				}
			}
			lastResultInfo = callback.U();
			ObjectList results = callback.N();
			callback.x();
			sq.x();
			tk = false;
			// Flags results larger than tj, for Query runs only.
			if (tj != -1 && results.x() > tj && kind == rqo40A.p.Query)
			{
				tk = true;
			}
			return results;
		}

		public void NJ()
		{
			so = null;
		}

		/// <summary>
		/// Serialises properties as sorted key="value" pairs joined by ';', doubling inner quotes
		/// and skipping empty values, the connectionobject key and, unless includeHidden, keys
		/// starting with "_"; timeout 30 and location C:\a give location="C:\a";timeout="30".
		/// </summary>
		internal string o(bool includeHidden)
		{
			StringBuilder builder = new StringBuilder();
			ObjectList keys = new ObjectList();
			wE it = properties.N();
			while (it.gj())
			{
				keys.Add((string)it.gY());
			}
			keys.Sort();
			for (int i = 0; i < keys.x(); i++)
			{
				string key = (string)keys.T(i);
				string value = properties.x(key);
				if (value.Equals("") || key.Equals(th))
				{
					continue;
				}
				if (!includeHidden && key.StartsWith("_"))
				{
					continue;
				}
				value = "\"" + value.Replace("\"", "\"\"") + "\"";
				if (builder.Length > 0)
				{
					builder.Append(";");
				}
				builder.Append(EngineHelpers.NT("{0}={1}", new string[] { key, value }));
			}
			return builder.ToString();
		}

		/// <summary>
		/// Records paging state from a result item: an empty token, or the same token as the
		/// current page, ends paging; otherwise the token is added to the parameters for the next
		/// call.
		/// </summary>
		public void H(MelmeTro.RSBItem item, ValueTable parameters, string script, NM query)
		{
			string token = item.GetAttr(rqo40A.a.qc);
			if (string.IsNullOrEmpty(token) || so != null && token.Equals(so.N))
			{
				so = null;
				return;
			}
			parameters.Put(rqo40A.a.qc, token);
			Z page = new Z();
			page.N = token;
			page.ue = parameters;
			page.uf = query;
			page.x = script;
			so = page;
		}

		public TypedList<MelmeTro.RSBItem> q(S tableType, string pattern)
		{
			return M(tableType, pattern, false, false);
		}

		public TypedList<MelmeTro.RSBItem> M(S tableType, string pattern, bool useRawItems, bool includeHidden)
		{
			return U(tableType, pattern, useRawItems, true, includeHidden);
		}

		/// <summary>
		/// Table or view listing: a cache hit covers a named pattern only, then script files on
		/// disk or embedded, then the listing script with the optional metadata cache; results are
		/// logged at level 1 whenever writeLog is set.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> U(S tableType, string pattern, bool useRawItems, bool writeLog, bool includeHidden)
		{
			TextBuffer entry = new TextBuffer();
			entry.Append("Executed table schema query: Table Pattern: [" + pattern + "], ");
			long start = wx.x();
			bool hasPattern = !EngineHelpers.IsEmpty(pattern);
			TypedList<MelmeTro.RSBItem> results = new TypedList<MelmeTro.RSBItem>();
			try
			{
				ValueTable parameters = new ValueTable();
				TypedList<MelmeTro.RSBItem> tables = new TypedList<MelmeTro.RSBItem>();
				TypedList<MelmeTro.RSBItem> rawTables = new TypedList<MelmeTro.RSBItem>();
				List<string> names = new List<string>();
				MelmeTro.RSBItem cachedOutput = GetCachedTable(connectionKey, pattern, rqo40A.UE.ad.OutputSchema, tableType, ub);
				MelmeTro.RSBItem cachedInput = GetCachedTable(connectionKey, pattern, rqo40A.UE.ad.InputSchema, tableType, ub);
				// GetCachedTable returns null for an empty pattern, so listing every table always
				// goes past this point.
				if (cachedOutput != null && cachedInput != null)
				{
					bool hidden = MelmeTro.RSBUtils.GetAsBool(cachedInput.GetAttr(rqo40A.UD.HM));
					if (!hidden || includeHidden)
					{
						rawTables.Add(cachedInput);
						tables.Add(cachedOutput);
						names.Add(pattern.ToUpper());
					}
				}
				if (tables.GetCount() <= 0 || rawTables.GetCount() <= 0)
				{
					string script;
					string cacheTable;
					if (tableType == rqo40A.S.Views)
					{
						script = rqo40A.UD.Hl + "." + rqo40A.UD.MN;
						cacheTable = rqo40A.UD.Hl;
					}
					else
					{
						script = rqo40A.UD.Hv + "." + rqo40A.UD.MN;
						cacheTable = rqo40A.UD.Hv;
					}
					bool found = false;
					using (wg<MelmeTro.RSBItem> it = a(tableType, pattern).N())
					{
						while (it.MoveNext())
						{
							MelmeTro.RSBItem raw = it.get_Current();
							string name = raw.GetAttr(rqo40A.UD.Hx);
							bool hidden = MelmeTro.RSBUtils.GetAsBool(raw.GetAttr(rqo40A.UD.HM));
							// Both the raw item and the built table item are cached even when
							// hidden, so a later named lookup can still find them.
							MelmeTro.RSBItem table = rqo40A.UD.x(raw.GetAttr(rqo40A.UD.Hx), tableType, raw.GetAttr(rqo40A.UD.Ul));
							CacheTable(connectionKey, name, raw, rqo40A.UE.ad.InputSchema, tableType, ub);
							CacheTable(connectionKey, name, table, rqo40A.UE.ad.OutputSchema, tableType, ub);
							if ((!hidden || includeHidden) && !string.IsNullOrEmpty(name))
							{
								tables.Add(table);
								rawTables.Add(raw);
								names.Add(name.ToUpper());
							}
						}
					}
					// Without a pattern found stays false, so the listing script also runs and
					// adds names the script files did not supply.
					if (hasPattern)
					{
						found = names.Count > 0;
					}
					if (!found && (EngineHelpers.DirectoryExists(EngineHelpers.CombinePath(U(), script)) || NT().N(script)))
					{
						string path = EngineHelpers.CombinePath(U(), script);
						if (hasPattern)
						{
							parameters.Put("TableName", pattern);
						}
						TypedList<MelmeTro.RSBItem> listed = null;
						MY cache = null;
						try
						{
							if (v())
							{
								cache = OpenCacheConnection(f(), q());
								try
								{
									listed = ReadFromCache(cache, cacheTable, pattern);
								}
								catch (Exception)
								{
									listed = null;
								}
							}
							if (listed == null || listed.GetCount() < 1)
							{
								listed = Up.x(N(path, parameters, 0, rqo40A.p.Schema));
								if (v())
								{
									try
									{
										WriteToCache(cache, cacheTable, listed);
									}
									catch (Exception)
									{
									}
								}
							}
						}
						finally
						{
							CloseCacheConnection(cache);
						}
						using (wg<MelmeTro.RSBItem> it = listed.N())
						{
							while (it.MoveNext())
							{
								MelmeTro.RSBItem raw = it.get_Current();
								string name = raw.GetAttr(rqo40A.UD.Hx);
								// Names already produced from script files are skipped so each
								// table appears once.
								if (string.IsNullOrEmpty(name) || names.Contains(name.ToUpper()))
								{
									continue;
								}
								bool hidden = MelmeTro.RSBUtils.GetAsBool(raw.GetAttr(rqo40A.UD.HM));
								MelmeTro.RSBItem table = rqo40A.UD.x(name, tableType, raw.GetAttr(rqo40A.UD.Ul));
								CacheTable(connectionKey, name, raw, rqo40A.UE.ad.InputSchema, tableType, ub);
								CacheTable(connectionKey, name, table, rqo40A.UE.ad.OutputSchema, tableType, ub);
								if (!hidden || includeHidden)
								{
									names.Add(name);
									tables.Add(table);
									rawTables.Add(raw);
								}
							}
						}
					}
				}
				// Output follows sorted names, picking the first item that Bw.a matches against
				// the name and the pattern; with a pattern, the first hit stops the loop.
				if (names.Count > 1)
				{
					names.Sort();
				}
				string nameAttribute = rqo40A.UD.Hx;
				foreach (string name in names)
				{
					TypedList<MelmeTro.RSBItem> source = useRawItems ? rawTables : tables;
					using (wg<MelmeTro.RSBItem> it = source.N())
					{
						while (it.MoveNext())
						{
							MelmeTro.RSBItem item = it.get_Current();
							string itemName = item.GetAttr(nameAttribute);
							if (Bw.a(itemName, name) && (!hasPattern || Bw.a(itemName, pattern)))
							{
								results.Add(item);
								break;
							}
						}
					}
					if (hasPattern && results.GetCount() > 0)
					{
						break;
					}
				}
			}
			catch (Exception ex)
			{
				entry.Append("Error: " + EngineHelpers.MessageOf(ex));
				if (writeLog)
				{
					A(entry.GetText(), 1);
				}
				throw;
			}
			long end = wx.x();
			entry.Append("Success: " + results.GetCount() + " results (" + (end - start) + " ms)");
			if (writeLog)
			{
				A(entry.GetText(), 1);
			}
			return results;
		}

		public TypedList<MelmeTro.RSBItem> Y(S tableType)
		{
			return a(tableType, null);
		}

		/// <summary>
		/// Lists script files as tables, views or procedures: .rsd files are classified by their
		/// declared methods and .rsb files count as procedures, and embedded scripts then fill in
		/// names not yet seen.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> a(S tableType, string name)
		{
			bool notProcedures = tableType != rqo40A.S.Procedures;
			TypedList<string> names = new TypedList<string>();
			TypedList<MelmeTro.RSBItem> results = new TypedList<MelmeTro.RSBItem>();
			TypedList<MelmeTro.RSBItem> files = new TypedList<MelmeTro.RSBItem>();
			// Files on disk are scanned only when a location is set.
			if (N() != null && N() != "")
			{
				files = ListScriptFiles();
			}
			bool found = false;
			bool hasName = !EngineHelpers.IsEmpty(name);
			for (int i = 0; i < files.GetCount(); i++)
			{
				MelmeTro.RSBItem file = files.ItemAt(i);
				string baseName = GetBaseName(file.GetAttr("rsb:filename"));
				if (hasName && !baseName.ToLower().Equals(name.ToLower()))
				{
					continue;
				}
				bool isRsd = g(file.GetAttr("rsb:filename"));
				if (notProcedures && isRsd)
				{
					S type = GetTableType(file.GetAttr("rsb:methods"));
					if (tableType == type)
					{
						MelmeTro.RSBItem entry = Up.x();
						names.Add(baseName.ToUpper());
						entry.SetAttr(rqo40A.UD.Hx, baseName);
						entry.SetAttr(rqo40A.UD.Ul, file.GetAttr("rsb:properties"));
						results.Add(entry);
					}
				}
				else if (!notProcedures && !isRsd)
				{
					MelmeTro.RSBItem entry = Up.x();
					names.Add(baseName.ToUpper());
					entry.SetAttr(rqo40A.UD.Hx, baseName);
					entry.SetAttr(rqo40A.UD.Ul, file.GetAttr("rsb:properties"));
					results.Add(entry);
				}
				// With a name, the first file whose base name matches ends the scan even if its
				// type did not fit, and then embedded scripts are not searched.
				if (hasName)
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				TypedList<MelmeTro.RSBItem> embedded = GetEmbeddedScriptInfo(name);
				for (int i = 0; i < embedded.GetCount(); i++)
				{
					string embeddedName = embedded.ItemAt(i).GetAttr("embeddedname");
					if (names.Contains(GetBaseName(embeddedName.ToUpper())))
					{
						continue;
					}
					// Embedded scripts whose names start with "SYS_" are never listed.
					if (embeddedName.ToUpper().StartsWith("SYS_"))
					{
						continue;
					}
					if (notProcedures && embeddedName.EndsWith(".RSD"))
					{
						S type = GetTableType(embedded.ItemAt(i).GetAttr("info:methods"));
						if (tableType == type)
						{
							MelmeTro.RSBItem entry = Up.x();
							names.Add(GetBaseName(embeddedName).ToUpper());
							entry.SetAttr(rqo40A.UD.Hx, GetBaseName(embeddedName));
							entry.SetAttr(rqo40A.UD.Ul, embedded.ItemAt(i).GetAttr("info:properties"));
							results.Add(entry);
						}
					}
					else if (!notProcedures && !embeddedName.EndsWith(".RSD"))
					{
						MelmeTro.RSBItem entry = Up.x();
						names.Add(GetBaseName(embeddedName).ToUpper());
						entry.SetAttr(rqo40A.UD.Hx, GetBaseName(embeddedName));
						entry.SetAttr(rqo40A.UD.Ul, embedded.ItemAt(i).GetAttr("info:properties"));
						results.Add(entry);
					}
				}
			}
			return results;
		}

		/// <summary>
		/// Runs each embedded script, or just the one with the given base name, in info mode and
		/// tags its first item with a name such as "SalesOrders.RSD" built from info:name with
		/// spaces removed; a script that returns no info item throws.
		/// </summary>
		private TypedList<MelmeTro.RSBItem> GetEmbeddedScriptInfo(string name)
		{
			ValueTable parameters = new ValueTable();
			EmbeddedScripts scripts = NT();
			TypedList<MelmeTro.RSBItem> results = new TypedList<MelmeTro.RSBItem>();
			string[] scriptNames = scripts.x();
			parameters.Put("@info", "1");
			bool hasName = !EngineHelpers.IsEmpty(name);
			foreach (string script in scriptNames)
			{
				if (hasName && !GetBaseName(script).ToLower().Equals(name.ToLower()))
				{
					continue;
				}
				ObjectList info = N(script, parameters, 1, rqo40A.p.Info);
				if (info.x() <= 0)
				{
					throw new Exception("Unable to get the info item.");
				}
				MelmeTro.RSBItem item = (MelmeTro.RSBItem)info.E(0);
				string embeddedName = item.GetAttr("info:name").Replace(" ", "");
				embeddedName += script.EndsWith(".RSD") ? ".RSD" : ".RSB";
				item.SetAttr("embeddedname", embeddedName);
				results.Add(item);
				if (hasName)
				{
					break;
				}
			}
			return results;
		}

		private string GetBaseName(string fileName)
		{
			return Path.GetFileNameWithoutExtension(fileName);
		}

		/// <summary>
		/// Maps a methods list to a table type: empty or "GET" alone is a view, a list with GET and
		/// any other method is a table, and "GET, POST" is a table while "POST" alone throws.
		/// </summary>
		private S GetTableType(string methods)
		{
			if (string.IsNullOrEmpty(methods))
			{
				return rqo40A.S.Views;
			}
			if (!methods.Contains(","))
			{
				if (StringPieces.EqualsIgnoreCase(methods, "GET"))
				{
					return rqo40A.S.Views;
				}
				throw new MelmeTro.RSBException("", "Illegal method " + methods + " found in script.");
			}
			ObjectList list = new ObjectList();
			foreach (string method in EngineHelpers.Split(methods, true, ", "))
			{
				list.Add(method.ToUpper());
			}
			if (!list.Contains("GET"))
			{
				throw new MelmeTro.RSBException("", "Illegal method " + methods + " found in script.");
			}
			return list.x() > 1 ? rqo40A.S.Tables : rqo40A.S.Views;
		}

		/// <summary>
		/// Lists .rsb and .rsd files in the location, or in the schema subfolder when a schema name
		/// is set, skipping names that start with UD.Mx, and parses each with Dw to read its
		/// methods and properties.
		/// </summary>
		private TypedList<MelmeTro.RSBItem> ListScriptFiles()
		{
			string schema = GetSchemaName();
			string directory = EngineHelpers.IsEmpty(schema) ? EngineHelpers.GetFullPath(N()) : EngineHelpers.GetFullPath(U());
			TypedList<MelmeTro.RSBItem> files = new TypedList<MelmeTro.RSBItem>();
			if (!string.IsNullOrEmpty(directory))
			{
				foreach (FileInfo file in new DirectoryInfo(directory).GetFiles("*.*"))
				{
					string lowerName = file.Name.ToLower();
					if ((lowerName.EndsWith(".rsb") || lowerName.EndsWith(".rsd")) && !lowerName.StartsWith(rqo40A.UD.Mx))
					{
						MelmeTro.RSBItem item = Up.x();
						item.SetAttr("rsb:fullpath", file.FullName);
						item.SetAttr("rsb:filename", file.Name);
						files.Add(item);
					}
				}
				using (wg<MelmeTro.RSBItem> it = files.N())
				{
					while (it.MoveNext())
					{
						MelmeTro.RSBItem item = it.get_Current();
						Dw script = new Dw(item.GetAttr("rsb:fullpath"));
						script.N();
						rN info = script.axk.U();
						if (info != null)
						{
							item.SetAttr("rsb:methods", info.azl);
							item.SetAttr("rsb:properties", info.azm);
						}
					}
				}
			}
			return files;
		}

		public TypedList<MelmeTro.RSBItem> NN(string table)
		{
			return p(table, rqo40A.UE.ad.OutputSchema);
		}

		/// <summary>
		/// Input columns: a script table gives its INPUT items with the wildcard filter lifted, and
		/// a dynamic table gives one string column per entry of the global PseudoColumns setting.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> NU(string table)
		{
			Uw type = rqo40A.UD.N(U(), NT(), table);
			TypedList<MelmeTro.RSBItem> columns = new TypedList<MelmeTro.RSBItem>();
			if (type == rqo40A.Uw.Script)
			{
				using (wg<MelmeTro.RSBItem> it = C(table, "*=*").N())
				{
					while (it.MoveNext())
					{
						MelmeTro.RSBItem item = it.get_Current();
						if ("INPUT".Equals(item.GetAttr("info:type").ToUpper()))
						{
							columns.Add(item);
						}
					}
				}
			}
			else if (type == rqo40A.Uw.Dynamic)
			{
				string pseudoColumns = fK.djf.H("PseudoColumns");
				foreach (string column in EngineHelpers.Split(pseudoColumns, true, ","))
				{
					columns.Add(rqo40A.UD.x(table, column, 0, "string", false, false));
				}
			}
			return columns;
		}

		/// <summary>
		/// Schema type 1 selects input columns; every other value selects output columns.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> S(string table, int schemaType)
		{
			UE.ad kind = schemaType == 1 ? rqo40A.UE.ad.InputSchema : rqo40A.UE.ad.OutputSchema;
			return p(table, kind);
		}

		/// <summary>
		/// Column schema for one table: served from the schema cache when both lists are cached,
		/// else built, from column metadata for dynamic tables or from the table's script, where
		/// input and output share one list; both lists are then published to te and cached.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> p(string table, UE.ad kind)
		{
			TextBuffer entry = new TextBuffer();
			entry.Append("Executed column schema query: [" + table + "]. ");
			long start = wx.x();
			TypedList<MelmeTro.RSBItem> result = null;
			try
			{
				TypedList<MelmeTro.RSBItem> cachedOutput = GetCachedColumns(connectionKey, table, rqo40A.UE.ad.OutputSchema, ub);
				TypedList<MelmeTro.RSBItem> cachedInput = GetCachedColumns(connectionKey, table, rqo40A.UE.ad.InputSchema, ub);
				if (cachedOutput != null && cachedInput != null)
				{
					if (te != null)
					{
						te.uz.x(table.ToLower(), cachedInput);
						te.vb.x(table.ToLower(), cachedOutput);
					}
					result = kind == rqo40A.UE.ad.OutputSchema ? cachedOutput : cachedInput;
				}
				else
				{
					TypedList<MelmeTro.RSBItem> output = new TypedList<MelmeTro.RSBItem>();
					TypedList<MelmeTro.RSBItem> input = new TypedList<MelmeTro.RSBItem>();
					Uw type = rqo40A.UD.N(U(), NT(), table);
					if (type == rqo40A.Uw.Dynamic)
					{
						input = NH(table);
						output = o(table, input);
					}
					else if (type == rqo40A.Uw.Script)
					{
						output = r(table);
						input = output;
					}
					if (te != null)
					{
						te.uz.x(table.ToLower(), input);
						te.vb.x(table.ToLower(), output);
					}
					CacheColumns(connectionKey, table, output, rqo40A.UE.ad.OutputSchema, ub);
					CacheColumns(connectionKey, table, input, rqo40A.UE.ad.InputSchema, ub);
					result = kind == rqo40A.UE.ad.InputSchema ? input : output;
				}
				// Also reached when the table type is neither dynamic nor script, because both
				// lists then stay empty.
				if (result.GetCount() <= 0)
				{
					throw new Exception("Unable to retrieve columns for table [" + table + "].");
				}
			}
			catch (Exception ex)
			{
				entry.Append("Error: " + EngineHelpers.MessageOf(ex));
				A(entry.GetText(), 1);
				throw;
			}
			long end = wx.x();
			entry.Append("Success: " + result.GetCount() + " results (" + (end - start) + " ms)");
			A(entry.GetText(), 1);
			return result;
		}

		/// <summary>
		/// Key and foreign-key items for a table's columns; a reference must read "table.column",
		/// so "Accounts.Id" sets the referenced table "Accounts" and column "Id", and a reference
		/// without a dot is logged and thrown.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> v(string table, UE.ad kind)
		{
			TypedList<MelmeTro.RSBItem> columns = p(table, kind);
			TypedList<MelmeTro.RSBItem> keys = new TypedList<MelmeTro.RSBItem>();
			for (int i = 0; i < columns.GetCount(); i++)
			{
				MelmeTro.RSBItem column = columns.ItemAt(i);
				bool isKey = EngineHelpers.ToBool(column.GetAttr(rqo40A.UD.NS), false);
				string reference = column.GetAttr(rqo40A.UD.Ui);
				bool hasReference = !EngineHelpers.IsEmpty(reference);
				if (hasReference && reference.IndexOf(".") == -1)
				{
					string message = "Reference (" + reference + ") doesn't contain tablename and colname.";
					A(message, 1);
					throw new Exception(message);
				}
				if (isKey || hasReference)
				{
					MelmeTro.RSBItem key = Up.x();
					key.SetAttr(rqo40A.UD.acu, column.GetAttr(rqo40A.UD.acu));
					key.SetAttr(rqo40A.UD.acr, column.GetAttr(rqo40A.UD.acr));
					key.SetAttr(rqo40A.UD.NS, column.GetAttr(rqo40A.UD.NS));
					if (hasReference)
					{
						key.SetAttr(rqo40A.UD.Uw, "True");
						key.SetAttr(rqo40A.UD.UK, EngineHelpers.NN(reference, ".")[0]);
						key.SetAttr(rqo40A.UD.UB, EngineHelpers.NN(reference, ".")[1]);
					}
					keys.Add(key);
				}
			}
			return keys;
		}

		/// <summary>
		/// Builds column items from raw column metadata, normalising type, size and scale; with the
		/// ResultsIncludeSchema setting the table name and extra schema attributes come from each
		/// item instead of the argument.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> o(string table, TypedList<MelmeTro.RSBItem> items)
		{
			TypedList<MelmeTro.RSBItem> columns = new TypedList<MelmeTro.RSBItem>();
			int ordinal = 0;
			bool includeSchema = fK.djf.N("ResultsIncludeSchema");
			for (int i = 0; i < items.GetCount(); i++)
			{
				MelmeTro.RSBItem item = items.ItemAt(i);
				string dataType = MapIgnoredType(item.GetAttr(rqo40A.UD.Nv));
				string scale = item.GetAttr(rqo40A.UD.abz);
				// Scale is looked up under three attribute names in turn and nullability under
				// two.
				if (scale == null)
				{
					scale = item.GetAttr(rqo40A.UD.UE);
				}
				if (scale == null)
				{
					scale = item.GetAttr("scale");
				}
				string columnSize = NormalizeColumnSize(item.GetAttr(rqo40A.UD.Ng), dataType);
				scale = NormalizeScale(columnSize, scale, dataType);
				string isNullable = item.GetAttr(rqo40A.UD.NY);
				if (isNullable == null)
				{
					isNullable = item.GetAttr(rqo40A.UD.acj);
				}
				string tableName = includeSchema ? item.GetAttr(rqo40A.UD.acu) : table;
				string extra = item.GetAttr(rqo40A.UD.Nq);
				MelmeTro.RSBItem column = rqo40A.UD.x(tableName, item.GetAttr(rqo40A.UD.acr), columnSize, ordinal++, dataType, EngineHelpers.ToBool(item.GetAttr(rqo40A.UD.NS), false), EngineHelpers.ToBool(item.GetAttr(rqo40A.UD.Ux), false), isNullable, item.GetAttr(rqo40A.UD.UN), item.GetAttr(rqo40A.UD.Ur), scale, EngineHelpers.ToBool(item.GetAttr(rqo40A.UD.Nf), false), extra);
				if (includeSchema)
				{
					column.SetAttr(rqo40A.UD.acu, item.GetAttr(rqo40A.UD.acu));
					column.SetAttr(rqo40A.UD.NJ, item.GetAttr(rqo40A.UD.NJ));
					column.SetAttr(rqo40A.UD.NK, item.GetAttr(rqo40A.UD.NK));
					column.SetAttr(rqo40A.UD.Nw, item.GetAttr(rqo40A.UD.Nw));
					column.SetAttr(rqo40A.UD.NB, item.GetAttr(rqo40A.UD.NB));
				}
				column.SetAttr(rqo40A.UD.Ui, item.GetAttr(rqo40A.UD.Ui));
				columns.Add(column);
			}
			return columns;
		}

		/// <summary>
		/// Raw column metadata for a dynamic table from the column script with a TableName
		/// parameter, read from the metadata cache first when enabled; offline mode stops the
		/// script from running, so a cache miss then yields an empty list.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> NH(string table)
		{
			TypedList<MelmeTro.RSBItem> columns = new TypedList<MelmeTro.RSBItem>();
			string script = rqo40A.UD.Ha + "." + rqo40A.UD.MN;
			string path = EngineHelpers.CombinePath(U(), script);
			ValueTable parameters = new ValueTable();
			parameters.Put("TableName", table);
			MY cache = null;
			try
			{
				if (v())
				{
					cache = OpenCacheConnection(f(), q());
					try
					{
						columns = ReadFromCache(cache, rqo40A.UD.Ha, table) ?? columns;
					}
					catch (Exception)
					{
					}
				}
				if (columns.GetCount() == 0 && !NU())
				{
					columns = Up.x(N(path, parameters, 0, rqo40A.p.Schema));
					if (v())
					{
						using (wg<MelmeTro.RSBItem> it = columns.N())
						{
							while (it.MoveNext())
							{
								// Each row is tagged with its table name before writing, because
								// the cache write deletes and reads rows by tablename.
								it.get_Current().SetAttr("tablename", table);
							}
						}
						try
						{
							T(cache, rqo40A.UD.Ha, columns, table);
						}
						catch (Exception)
						{
						}
					}
				}
			}
			finally
			{
				CloseCacheConnection(cache);
			}
			return columns;
		}

		/// <summary>
		/// Runs the disconnect script when available and logs the outcome; errors are logged and
		/// swallowed so closing continues.
		/// </summary>
		private void RunDisconnectScript()
		{
			TextBuffer entry = new TextBuffer();
			entry.Append("Executed sys_disconnect: ");
			long start = wx.x();
			string script = rqo40A.UD.Hp + "." + rqo40A.UD.MN;
			EmbeddedScripts embedded = NT();
			if (EngineHelpers.DirectoryExists(EngineHelpers.CombinePath(U(), script)) || embedded.N(script))
			{
				string path = EngineHelpers.CombinePath(U(), script);
				try
				{
					N(path, new ValueTable(), 0, rqo40A.p.Disconnect);
				}
				catch (Exception ex)
				{
					entry.Append(" Error: " + EngineHelpers.MessageOf(ex));
					A(entry.GetText(), 1);
					return;
				}
			}
			long end = wx.x();
			entry.Append("Success: (" + (end - start) + " ms)");
			A(entry.GetText(), 1);
		}

		private void CloseCacheConnection(MY cache)
		{
			if (cache != null)
			{
				cache.J();
			}
		}

		/// <summary>
		/// Replaces one table's rows in the metadata cache: existing rows whose tablename matches
		/// are deleted, with apostrophes doubled so "O'Brien" becomes 'O''Brien', then the items
		/// are written; any failure returns false.
		/// </summary>
		protected internal bool T(MY cache, string cacheTable, TypedList<MelmeTro.RSBItem> items, string tableName)
		{
			if (cache == null || items == null || items.GetCount() == 0 || string.IsNullOrEmpty(cacheTable))
			{
				return false;
			}
			// Identifier case follows the cache's store-case properties so the stored names match
			// what ReadFromCache will search for.
			if (J(rn, false))
			{
				tableName = tableName.ToUpper();
			}
			if (J(rs, false))
			{
				tableName = tableName.ToLower();
			}
			bool written;
			try
			{
				if (MZ.N(cache, cacheTable))
				{
					if (!string.IsNullOrEmpty(tableName))
					{
						tableName = "tablename = '" + tableName.Replace("'", "''") + "'";
					}
					string sql = EngineHelpers.NT("DELETE FROM {0} WHERE ({1})", new string[] { cache.q(cacheTable), tableName });
					MZ.T(cache, sql);
				}
				written = WriteToCache(cache, cacheTable, items);
			}
			catch (Exception)
			{
				written = false;
			}
			return written;
		}

		/// <summary>
		/// Writes items to a cache table whose columns are the first item's attributes, each
		/// declared through cache.T("string", 2000) and filled through parameters named p1, p2 and
		/// so on after the cache's prefix; the table is created when missing.
		/// </summary>
		private bool WriteToCache(MY cache, string cacheTable, TypedList<MelmeTro.RSBItem> items)
		{
			if (J(rn, false))
			{
				cacheTable = cacheTable.ToUpper();
			}
			else if (J(rs, false))
			{
				cacheTable = cacheTable.ToLower();
			}
			bool written = false;
			string parameterPrefix = cache.NH();
			int parameterIndex = 1;
			if (cache == null || items == null || items.GetCount() == 0 || string.IsNullOrEmpty(cacheTable))
			{
				return written;
			}
			try
			{
				string columnDefinitions = "";
				string columnList = "";
				string parameterList = "";
				ObjectList columnNames = new ObjectList();
				foreach (string column in items.ItemAt(0).ListAttrs())
				{
					if (!columnList.Equals(""))
					{
						columnDefinitions += ",";
						columnList += ",";
						parameterList += ",";
					}
					columnNames.Add(column);
					columnDefinitions = columnDefinitions + cache.q(column) + " " + cache.T("string", 2000);
					columnList += cache.q(column);
					parameterList = parameterList + parameterPrefix + "p" + parameterIndex++;
				}
				string insertSql = "INSERT INTO " + cache.q(cacheTable) + " (" + columnList + ") VALUES (" + parameterList + ")";
				string createSql = "CREATE TABLE " + cache.q(cacheTable) + " (" + columnDefinitions + ")";
				if (!MZ.N(cache, cacheTable))
				{
					MZ.T(cache, createSql);
				}
				using (wg<MelmeTro.RSBItem> it = items.N())
				{
					while (it.MoveNext())
					{
						MelmeTro.RSBItem item = it.get_Current();
						ObjectList values = new ObjectList();
						// Values are read by the first item's attribute names, so attributes that
						// appear only on later items are not stored.
						for (int i = 0; i < columnNames.x(); i++)
						{
							values.Add(item.GetAttr((string)columnNames.E(i)));
						}
						MZ.N(cache, insertSql, values);
					}
				}
				written = true;
			}
			catch (Exception)
			{
				if (cache != null)
				{
					// A failed write calls MZ.U on the cache table and reports false.
					MZ.U(cache, cacheTable);
				}
			}
			return written;
		}

		/// <summary>
		/// Reads cached rows into items, filtering on tablename when one is given and turning
		/// database nulls into empty strings; any error clears the result and calls MZ.U on the
		/// cache table.
		/// </summary>
		private TypedList<MelmeTro.RSBItem> ReadFromCache(MY cache, string cacheTable, string tableName)
		{
			if (string.IsNullOrEmpty(cacheTable) || cache == null)
			{
				return null;
			}
			TypedList<MelmeTro.RSBItem> items = new TypedList<MelmeTro.RSBItem>();
			if (tableName == null)
			{
				tableName = "";
			}
			if (J(rn, false))
			{
				cacheTable = cacheTable.ToUpper();
				tableName = tableName.ToUpper();
			}
			else if (J(rs, false))
			{
				cacheTable = cacheTable.ToLower();
				tableName = tableName.ToLower();
			}
			try
			{
				if (MZ.N(cache, cacheTable))
				{
					if (tableName.Length > 0)
					{
						tableName = cache.q("tablename") + "= '" + tableName.Replace("'", "''") + "'";
					}
					string sql = MZ.x(cache, cacheTable, tableName);
					cache.x(sql, false);
					cache.p();
					while (cache.Nx())
					{
						rE row = new rE(new Eq());
						row.U(true);
						MelmeTro.RSBItem item = row;
						int count = cache.o();
						for (int i = 0; i < count; i++)
						{
							object value = cache.f(i);
							if (value == null || value == DBNull.Value)
							{
								value = "";
							}
							item.SetAttr(cache.J(i), value.ToString());
						}
						items.Add(item);
					}
				}
			}
			catch (Exception)
			{
				items.Clear();
				try
				{
					MZ.U(cache, cacheTable);
				}
				catch (Exception)
				{
				}
			}
			return items;
		}

		/// <summary>
		/// Connection failures give null, which callers treat as having no cache.
		/// </summary>
		private MY OpenCacheConnection(string provider, string connection)
		{
			try
			{
				return MZ.x(provider, connection);
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Opens and logs the result at level 3; a failure is logged and rethrown.
		/// </summary>
		public void Ng()
		{
			try
			{
				NS();
			}
			catch (Exception)
			{
				A("Connection failed to open. Version: [" + GetVersion() + "].", 3);
				throw;
			}
			A("Connection opened successfully. Version: [" + GetVersion() + "].", 3);
		}

		private static string GetVersion()
		{
			return "4.0.5290.0";
		}

		/// <summary>
		/// Opening order matters: nested settings apply before the runtime settings file, so the
		/// file wins; the runner is built once settings are final; dynamic defaults fill only keys
		/// still missing; connectionKey is taken after all settings are in.
		/// </summary>
		public void NS()
		{
			ValidateLocation();
			queryPlanner = new UE(this);
			ty = new UK(this);
			r();
			i();
			Nr();
			K();
			string provider = f();
			string connection = q();
			// A non-default cache provider needs an explicit cache connection.
			if (!StringPieces.EqualsIgnoreCase(provider, qk) && EngineHelpers.IsEmpty(connection))
			{
				throw new Exception("You must provide the cache connection.");
			}
			if (!EngineHelpers.IsEmpty(connection))
			{
				qm = UK();
			}
			connectionKey = o(false);
			string processor = fK.djf.H("QueryProcessor");
			if (!processor.Equals(""))
			{
				qy = TH.x().x(properties);
				qy.x(this);
				qy.ajv = this;
				qy.U();
			}
			if (fK.djf.N("UseConnectionPooling"))
			{
				UB();
			}
			string value = T("querycache");
			if (!string.IsNullOrEmpty(value))
			{
				// A querycache value that is not an integer throws; only values above 0 set up the
				// query cache.
				ua = 0;
				try
				{
					ua = int.Parse(value);
				}
				catch (Exception)
				{
					throw new Exception("You must provide a numeric value for QueryCache.");
				}
				if (ua > 0)
				{
					qz = rqo40A.NC.x(connectionKey);
					if (qz == null)
					{
						qz = rqo40A.NC.N(connectionKey);
					}
				}
			}
			value = T("schemacacheduration");
			if (!string.IsNullOrEmpty(value))
			{
				// schemacacheduration "0" turns schema caching off, since every cache helper
				// returns when the duration is 0 or less.
				ub = 0;
				try
				{
					ub = int.Parse(value);
				}
				catch (Exception)
				{
					throw new Exception("You must provide a numeric value for SchemaCache.");
				}
			}
			if (properties.ContainsKey("emptyvaluemode"))
			{
				tv = rqo40A.Nr.x(properties.x("emptyvaluemode"));
			}
			if (properties.ContainsKey("nullvaluemode"))
			{
				tw = rqo40A.Nr.N(properties.x("nullvaluemode"));
			}
			string maxConnections = properties.x("maxconnections");
			if (!string.IsNullOrEmpty(maxConnections))
			{
				try
				{
					rqo40A.Ni.U(int.Parse(maxConnections));
				}
				catch (Exception)
				{
					throw new Exception("You must provide an integer value for MaxConnections.");
				}
			}
			if (fK.djf.x("ParseSql", true))
			{
				InitFunctions();
			}
			rqo40A.Ni.x().x(tx, this);
			isOpen = true;
		}

		/// <summary>
		/// Maps the cachedbtype property to a database kind case-insensitively; unset means Generic
		/// and unknown values throw.
		/// </summary>
		private Mw GetCacheDbType()
		{
			string value = properties.x("cachedbtype");
			if (string.IsNullOrEmpty(value))
			{
				return Mw.Generic;
			}
			if (StringPieces.EqualsIgnoreCase(value, "MySQL"))
			{
				return Mw.MySQL;
			}
			if (StringPieces.EqualsIgnoreCase(value, "SQLServer"))
			{
				return Mw.SQLServer;
			}
			if (StringPieces.EqualsIgnoreCase(value, "Oracle"))
			{
				return Mw.Oracle;
			}
			if (StringPieces.EqualsIgnoreCase(value, "PostgreSQL"))
			{
				return Mw.PostgreSQL;
			}
			if (StringPieces.EqualsIgnoreCase(value, "Generic"))
			{
				return Mw.Generic;
			}
			throw new Exception("Unrecognized 'Cache DB Type' value encountered: [" + value + "]. Possible values are: 'MySQL', 'SQLServer', 'Oracle' and 'Generic'.");
		}

		/// <summary>
		/// Opens a temporary database at tempdblocation, or in memory when unset; failures are
		/// logged at level 3 and rethrown with the cause in the message.
		/// </summary>
		internal Tx Nv()
		{
			string location = T("tempdblocation");
			try
			{
				if (string.IsNullOrEmpty(location))
				{
					location = ":memory:";
				}
				qt = new Tx(Mg.aiv, "data source=file:" + location);
				qt.x(BuildCacheOptions());
				qt.U();
			}
			catch (Exception ex)
			{
				string message = "Temp database creation failed. Error: " + EngineHelpers.MessageOf(ex);
				A(message, 3);
				throw new Exception(message);
			}
			A("Temp database created successfully.", 3);
			return qt;
		}

		/// <summary>
		/// SCOPE_IDENTITY is registered whenever parsing is enabled; tu.x() runs only when the
		/// supportenhancedsql property is true.
		/// </summary>
		private void InitFunctions()
		{
			tu = new Ng(this);
			tu.x("SCOPE_IDENTITY", new Nv(this));
			if (Ur())
			{
				tu.x();
			}
		}

		/// <summary>
		/// Unregistering from Ni happens in finally, so even a failed teardown leaves no
		/// registration behind.
		/// </summary>
		public void NY()
		{
			try
			{
				embeddedScripts = null;
				NZ();
				isOpen = false;
			}
			finally
			{
				rqo40A.Ni.x().N(tx);
			}
		}

		/// <summary>
		/// Closes only an open connection, running the disconnect script first; failures are logged
		/// at level 3 and rethrown.
		/// </summary>
		public void Nl()
		{
			try
			{
				if (isOpen)
				{
					RunDisconnectScript();
					NY();
				}
			}
			catch (Exception)
			{
				A("Connection failed to close.", 3);
				throw;
			}
			A("Connection closed successfully.", 3);
		}

		/// <summary>
		/// Clearing the properties means a reopen starts from an empty property table.
		/// </summary>
		protected internal virtual void NZ()
		{
			Ux();
			if (qy != null)
			{
				qy.E();
			}
			properties = new TypedTable<string, string>();
		}

		/// <summary>
		/// Releases the cursor, cache databases and runner in order; a failed temp-database close
		/// throws before the runner is disposed.
		/// </summary>
		protected internal void Ux()
		{
			if (activeCursor != null)
			{
				activeCursor.n();
				activeCursor = null;
			}
			if (qn != null)
			{
				qn.E();
			}
			if (qm != null)
			{
				qm.T();
			}
			if (qt != null)
			{
				try
				{
					qt.E();
				}
				catch (Exception ex)
				{
					string message = "Temp database failed to close. Error: " + EngineHelpers.MessageOf(ex);
					A(message, 3);
					throw new Exception(message);
				}
				A("Temp database closed successfully.", 3);
			}
			if (sq != null)
			{
				sq.Dispose();
			}
			sq = null;
			tq = null;
		}

		public void NT(C cursor)
		{
			activeCursor = cursor;
		}

		/// <summary>
		/// Hands out pending items only when td is set and the table is empty or matches td
		/// ignoring case; otherwise an empty list.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> NC(string table)
		{
			if (!EngineHelpers.IsEmpty(td) && (string.IsNullOrEmpty(table) || StringPieces.EqualsIgnoreCase(table, td)))
			{
				return pendingItems;
			}
			return new TypedList<MelmeTro.RSBItem>();
		}

		public TypedList<MelmeTro.RSBItem> UN()
		{
			return pendingItems;
		}

		public void ud(string table, TypedList<MelmeTro.RSBItem> items)
		{
			td = table;
			pendingItems = items;
		}

		/// <summary>
		/// Fetches the next page for a cursor from its paging state: the last row supplies the next
		/// token through H(item, ...), an empty page ends paging, and the updated state, possibly
		/// null, is written back to the cursor.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> NE(C cursor)
		{
			if (cursor.x == null)
			{
				return new TypedList<MelmeTro.RSBItem>();
			}
			so = cursor.x;
			te = so.uf;
			TextBuffer entry = new TextBuffer();
			entry.Append("Executed query [" + te.x().x() + "]. NextToken: [" + so.N + "]. ");
			long start = wx.x();
			ObjectList results;
			try
			{
				results = N(so.x, so.ue, 0, rqo40A.p.Query);
				if (results.x() > 0)
				{
					MelmeTro.RSBItem last = (MelmeTro.RSBItem)results.E(results.x() - 1);
					H(last, so.ue, so.x, so.uf);
				}
				else
				{
					NJ();
				}
				cursor.x = so;
			}
			catch (Exception ex)
			{
				entry.Append("Error: " + EngineHelpers.MessageOf(ex));
				A(entry.GetText(), 1);
				throw;
			}
			long end = wx.x();
			entry.Append("Success: (" + (end - start) + " ms)");
			A(entry.GetText(), 1);
			return Up.x(results);
		}

		internal C Z(MN query, TypedList<UC> conditions)
		{
			return queryPlanner.N(query, conditions);
		}

		/// <summary>
		/// Prepares the design-time metadata database in an application-data subfolder named after
		/// the assembly product, or its name; a file last accessed more than 30 minutes ago is
		/// deleted and rebuilt.
		/// </summary>
		internal void UU()
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
			string product = null;
			if (attributes.Length > 0)
			{
				AssemblyProductAttribute attribute = attributes[0] as AssemblyProductAttribute;
				if (attribute != null)
				{
					product = attribute.Product;
				}
			}
			if (product == null)
			{
				product = assembly.GetName().Name;
			}
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelmeTro\\" + product);
			DirectoryInfo directory = new DirectoryInfo(folder);
			if (!directory.Exists)
			{
				try
				{
					directory.Create();
				}
				catch (Exception ex)
				{
					throw new Exception("Unable to create the metadata which makes the design-time experience better. Detail: " + ex.Message);
				}
			}
			string path = Path.Combine(folder, "cache.db");
			FileInfo file = new FileInfo(path);
			if (file.Exists && DateTime.Now.Subtract(file.LastAccessTime).TotalMinutes > 30d)
			{
				if (qs != null)
				{
					qs.E();
					qs = null;
				}
				try
				{
					file.Delete();
				}
				catch (Exception ex)
				{
					throw new Exception("Unable to create the metadata which makes the design-time experience better. Detail: " + ex.Message);
				}
			}
			if (qs == null)
			{
				qs = new Tx(MK.aif.x(), "data source=file:" + path);
			}
			file = new FileInfo(path);
			if (file.Exists)
			{
				// Touching the access time keeps the file from counting as stale on the next call
				// within 30 minutes.
				file.LastAccessTime = DateTime.Now;
			}
		}

		/// <summary>
		/// Fills the design-time database with every table and view and their columns plus every
		/// procedure and its parameters, unless qs is missing or qs.a() holds.
		/// </summary>
		internal void UH()
		{
			if (qs == null || qs.a())
			{
				return;
			}
			qs.S();
			TypedList<string> tables = new TypedList<string>();
			using (wg<MelmeTro.RSBItem> it = S(null).N())
			{
				while (it.MoveNext())
				{
					tables.Add(rqo40A.UD.i(it.get_Current()));
				}
			}
			using (wg<string> it = tables.N())
			{
				while (it.MoveNext())
				{
					string table = it.get_Current();
					qs.r(table, false, D(table));
				}
			}
			TypedList<string> views = new TypedList<string>();
			using (wg<MelmeTro.RSBItem> it = a(null).N())
			{
				while (it.MoveNext())
				{
					views.Add(rqo40A.UD.i(it.get_Current()));
				}
			}
			using (wg<string> it = views.N())
			{
				while (it.MoveNext())
				{
					string view = it.get_Current();
					qs.r(view, true, D(view));
				}
			}
			using (wg<MelmeTro.RSBItem> it = ND().N())
			{
				while (it.MoveNext())
				{
					string procedure = it.get_Current().GetAttr(rqo40A.UD.Hx);
					qs.q(procedure, Ni(procedure));
				}
			}
		}

		public void ND(bool value)
		{
			flatProcedureResults = value;
		}

		public bool UM()
		{
			return flatProcedureResults;
		}

		/// <summary>
		/// Procedures whose name equals the filter ignoring case, or all of them when the filter is
		/// empty.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> Nr(string filter)
		{
			TypedList<MelmeTro.RSBItem> results = new TypedList<MelmeTro.RSBItem>();
			TypedList<MelmeTro.RSBItem> procedures = Y(rqo40A.S.Procedures);
			for (int i = 0; i < procedures.GetCount(); i++)
			{
				string name = procedures.ItemAt(i).GetAttr(rqo40A.UD.Hx);
				if (EngineHelpers.IsEmpty(filter) || StringPieces.EqualsIgnoreCase(filter, name))
				{
					results.Add(rqo40A.UD.x(name));
				}
			}
			return results;
		}

		public TypedList<MelmeTro.RSBItem> Ni(string procedure)
		{
			TypedList<MelmeTro.RSBItem> parameters = new TypedList<MelmeTro.RSBItem>();
			TypedList<MelmeTro.RSBItem> items = Nw(procedure);
			int ordinal = 0;
			for (int i = 0; i < items.GetCount(); i++)
			{
				MelmeTro.RSBItem item = items.ItemAt(i);
				if (!item.GetAttr("info:type").ToUpper().Equals("INPUT"))
				{
					continue;
				}
				string name = item.GetAttr("info:name");
				if (name != null && name.Contains("*"))
				{
					continue;
				}
				if (name == null)
				{
					name = item.GetAttr(rqo40A.UD.Hw);
				}
				string type = item.GetAttr("xs:type");
				if (name == null)
				{
					continue;
				}
				string dataType = type == null || type.Equals("") ? "string" : type;
				MelmeTro.RSBItem parameter = Up.x();
				parameter.SetAttr(rqo40A.UD.Hr, "[" + procedure + "][@" + name + "]");
				parameter.SetAttr(rqo40A.UD.Hi, procedure);
				parameter.SetAttr(rqo40A.UD.Hw, "@" + name);
				parameter.SetAttr(rqo40A.UD.HB, dataType);
				parameter.SetAttr(rqo40A.UD.Nv, dataType);
				parameter.SetAttr(rqo40A.UD.Hf, item.GetAttr("info:description"));
				parameter.SetAttr(rqo40A.UD.Hq, rqo40A.UD.MU);
				parameter.SetAttr(rqo40A.UD.HK, (ordinal++).ToString());
				parameter.SetAttr(rqo40A.UD.Hg, rqo40A.UD.NT(parameter).ToString());
				parameters.Add(parameter);
			}
			return parameters;
		}

		/// <summary>
		/// Procedure info through the shared procedure script when available; otherwise a listed
		/// procedure runs its own script in info mode and any other name is taken as a script path.
		/// </summary>
		public TypedList<MelmeTro.RSBItem> Nw(string procedure)
		{
			string script = rqo40A.UD.HY + "." + rqo40A.UD.MN;
			if (EngineHelpers.DirectoryExists(EngineHelpers.CombinePath(U(), script)) || NT().N(script))
			{
				ValueTable parameters = new ValueTable();
				string path = EngineHelpers.CombinePath(U(), script);
				parameters.Put("sp", procedure);
				return Up.x(N(path, parameters, 0, rqo40A.p.Query));
			}
			TypedList<MelmeTro.RSBItem> procedures = Y(rqo40A.S.Procedures);
			TypedList<string> names = new TypedList<string>();
			for (int i = 0; i < procedures.GetCount(); i++)
			{
				names.Add(procedures.ItemAt(i).GetAttr(rqo40A.UD.Hx).ToUpper());
			}
			if (names.Contains(procedure.ToUpper()))
			{
				return E(procedure, false);
			}
			return i(procedure);
		}

		public bool UT()
		{
			return ParseBool(T("QueryPassthrough"));
		}

		public bool UC()
		{
			string value = T("NormalizeQuery");
			return !string.IsNullOrEmpty(value) && ParseBool(value);
		}

		/// <summary>
		/// Culture from the culture property; empty or "invariant" gives the invariant culture, and
		/// any other name goes to GetCultureInfo, which throws for names it does not know.
		/// </summary>
		public CultureInfo UE()
		{
			string name = T(sm);
			CultureInfo culture = CultureInfo.InvariantCulture;
			if (!string.IsNullOrEmpty(name) && !name.ToLowerInvariant().Equals("invariant"))
			{
				culture = CultureInfo.GetCultureInfo(name);
			}
			return culture;
		}

		public bool UD()
		{
			return ParseBool(T("AutoCache"));
		}

		public bool Ur()
		{
			return J(sa, false);
		}

		public string Ui()
		{
			return T(sc);
		}

		public bool Uw()
		{
			return isOpen;
		}

		/// <summary>
		/// Writes a log entry with this connection's log file, location, verbosity and size limit;
		/// logging failures are swallowed so they never break the caller.
		/// </summary>
		public void A(string message, int level)
		{
			try
			{
				rqo40A.UT.x(tx, message, level, H(), C(), NC(), NE());
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Cache database for the configured provider, connection and database kind, with options
		/// from BuildCacheOptions().
		/// </summary>
		internal Tx UK()
		{
			Tx cache = new Tx(f(), q(), GetCacheDbType());
			cache.x(BuildCacheOptions());
			cache.ajv = this;
			return cache;
		}

		/// <summary>
		/// Runs the connect script when present; NS() calls this when the UseConnectionPooling
		/// setting is on.
		/// </summary>
		internal void UB()
		{
			string script = rqo40A.UD.HS + "." + rqo40A.UD.MN;
			if (EngineHelpers.DirectoryExists(EngineHelpers.CombinePath(U(), script)) || NT().N(script))
			{
				N(EngineHelpers.CombinePath(U(), script), null, 0, rqo40A.p.Connect);
			}
		}

		public static string qk = Mg.aiv;
		/// <summary>
		/// Lock shared by every instance for the process-wide schema cache tb and column cache
		/// writes.
		/// </summary>
		public static object rb = new object();
		public static string rc = "feed";
		public static string rd = "rsbfolder";
		public static string re = "rsbscript";
		public static string rh = "cachepartial";
		public static string rj = "cachemetadata";
		public static string rk = "schemacachescope";
		public static string rm = "allowcustomfunctions";
		public static string rn = "storesuppercaseidentifiers";
		public static string rs = "storeslowercaseidentifiers";
		public static string rt = "enforceprimarykeys";
		public static string ru = "cacheautocommit";
		public static string ry = "replaceinvaliddateswithnull";
		public static string rz = "enablemultiplesyncs";
		public static string sa = "supportenhancedsql";
		public static string sc = "preloaddatalocation";
		public static string sd = "replicationlogfolder";
		public static string se = "defaultcolumnsize";
		public static string sf = "reportinvalidtypeasnull";
		public static string sg = "schema";
		public static string sh = "profile";
		public static string si = "allowupdatereadonlycolumns";
		public static string sj = "applicationsettings";
		public static string sk = "profilesettings";
		public static string sl = "maxlogfilesize";
		public static string sm = "culture";
		/// <summary>
		/// Process-wide schema caches keyed by lowercased connection key, shared when
		/// schemacachescope is global.
		/// </summary>
		internal static TypedTable<string, v> tb = new TypedTable<string, v>();
		public static string th = "connectionobject";
		public static string ti = "connectionuid";
		/// <summary>
		/// Hex digits HexLiteral indexes with each nibble of a byte.
		/// </summary>
		private static char[] hexDigits = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };
	}
}

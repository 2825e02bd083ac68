/*
 * Replaces the whole ProductXref table with the contents of a tilde-delimited text file, read
 * directly or from the first entry of a ZIP archive. ImportFile opens one SqlConnection, starts a
 * T-SQL transaction, truncates the table and hands a reader to ReadInputStream, which inserts one
 * row per valid line through Dapper. ReadInputStream reports back through the _linesRead and
 * _rowsInserted fields, which ImportFile resets on each call and checks before committing.
 * TranslateProductStatus and GetSectionId turn coded columns into the stored status text and
 * section number.
 */
using WELVANIX.Common;
using WELVANIX.Framework;
using CydeRex.Common;
using CydeRex.Data.AppDb;
using Ionic.Zip;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;

namespace CydeRex.Custom.TellaNex
{
	[CydeRex.Common.FileImporter]
	public class CrossReferenceImport : IFileImporter
	{
		public CrossReferenceImport()
		{
		}

		/// <summary>
		/// Counts every line seen, including skipped and failed ones, while _rowsInserted counts
		/// only successful inserts.
		/// </summary>
		private int _linesRead;
		private int _rowsInserted;

		#region IFileImporter Properties

		public string ImportPath
		{
			get { return Settings.TellaNex.HostFeed_CrossReference_Input_Path; }
		}

		public string ImportFilespec
		{
			get { return Settings.TellaNex.HostFeed_CrossReference_Input_Filespec; }
		}

		public int ArchiveDaysToKeep
		{
			get { return Settings.TellaNex.HostFeed_CrossReference_Archive_DaysToKeep; }
		}
		public bool AppendDateTimeStampToArchive
		{
			get { return false; }
		}

		public bool LoopNewestFile
		{
			get { return false; }
		}

		public bool DeleteEmptyFile => false;

		#endregion IFileImporter Properties

		#region IFileImporter Methods

		public ServiceResult ImportFile(FileInfo fileInfo)
		{
			ServiceResult ret = new ServiceResult();

			Log.Information($"loading '{fileInfo.Name}'");
			Log.Debug("truncate ProductXref");
			//
			using (var cn = new SqlConnection(App.Instance.Connection.AppConnectString))
			{
				_linesRead = 0;
				_rowsInserted = 0;
				cn.Open();
				cn.Execute("BEGIN TRANSACTION");
				try
				{
				//clear out all the existing data
				Log.Debug("truncating ProductXref table");
				// The table is emptied inside a transaction that is rolled back if the file
				// cannot be read or no line is inserted.
				cn.Execute("TRUNCATE TABLE ProductXref");
				Log.Debug("truncated");

				string fileName = string.Empty;
				// Any extension other than .zip, compared case-insensitively, is read as plain
				// text.
				if (fileInfo.Extension.ToLower() == ".zip")
				{
					//zip file
					using (ZipFile ds = ZipFile.Read(fileInfo.FullName))
					{
						// Only the first archive entry is imported.
						var entry = ds[0];
						using (MemoryStream ms = new MemoryStream())
						{
							entry.Extract(ms);
							ms.Seek(0, SeekOrigin.Begin);
							using (StreamReader sr = new StreamReader(ms))
							{
								ReadInputStream(sr, cn);
							}
						}
					}
				}
				else
				{
					fileName = fileInfo.FullName;
					using (var sr = System.IO.File.OpenText(fileName))
					{
						ReadInputStream(sr, cn);
					}
				}
				// An empty file reads no lines, so it passes this check and commits an empty
				// table; the rollback applies only when lines were read and every one was skipped
				// or failed.
				if (_linesRead > 0 && _rowsInserted == 0)
				{
					Log.Error("No rows imported from '{0}'; ProductXref left unchanged", fileInfo.Name);
					cn.Execute("ROLLBACK TRANSACTION");
					ret.Successful = false;
					return ret;
				}
				cn.Execute("COMMIT TRANSACTION");
				}
				catch
				{
					// Rolls back only if a transaction is still open, then rethrows so the caller
					// sees the error.
					cn.Execute("IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION");
					throw;
				}
			}

			// Reports success once the import has been committed.
			ret.Successful = true;
			return ret;
		}

		private void ReadInputStream(StreamReader sr, SqlConnection cn)
		{
			string line = "";
			int ctr = 0;
			while ((line = sr.ReadLine()) != null)
			{
				try
				{
					// Logs progress after each 1000 lines, checked before the counter is
					// incremented.
					if (ctr > 0 && ctr % 1000 == 0)
						Log.Debug("{0:n0} lines read...", ctr);
					ctr++;

					var parts = line.Split('~');
					// Exactly 23 fields are required, though fields 21 and 22 are never read; a
					// skipped line still counts toward _linesRead.
					if (parts.Length != 23)
					{
						Log.Debug("Skipped bad record: {0}", line);
						continue;
					}
					//
					var row = new ProductXref();
					row.UPC = parts[0].Trim();
					row.ProductSize = decimal.Parse(parts[1].Trim());
					row.ProductUOM = parts[2].Trim();
					row.BrandName = parts[3].Trim();
					row.BrandItemDescription = parts[4].Trim();
					row.OrdDescription = parts[5].Trim();
					row.SectionId = GetSectionId(parts[6], parts[7].Trim());
					row.ProductAvailableDate = DateTime.Parse(parts[8].Trim());
					row.ProductStatus = TranslateProductStatus(parts[9].Trim());
					row.StatusModifiedDate = DateTime.Parse(parts[10].Trim());
					row.SupplierId = int.Parse(parts[11].Trim());
					row.SupplierSKU = WELVANIX.Common.StringUtils.Right(parts[12].Trim(), 13);
					row.PackageSize = int.Parse(parts[13].Trim());
					row.ProductCost = decimal.Parse(parts[14].Trim());
					row.CaseWeight = decimal.Parse(parts[15].Trim());
					row.CaseUPC = parts[16].Trim();
					var shelfTag = parts[17].Trim();
					// A shelf tag longer than one character is shortened to one character before
					// being stored as SMI.
					if (shelfTag.Length > 1)
						shelfTag = WELVANIX.Common.StringUtils.Left(shelfTag, 1);
					row.SMI = shelfTag;
					row.FAC = parts[18].Trim();
					row.PRI = parts[19].Trim();
					// N/A in any letter case is stored as an empty string.
					if (row.PRI.ToUpper() == "N/A")
						row.PRI = "";
					row.ShipType = parts[20].Trim();
					//
					var sql = @"
INSERT INTO ProductXRef (
	UPC
   ,ProductSize
   ,ProductUOM
   ,BrandName
   ,BrandItemDescription
   ,OrdDescription
   ,SectionId
   ,ProductAvailableDate
   ,ProductStatus
   ,StatusModifiedDate
   ,SupplierId
   ,SupplierSKU
   ,PackageSize
   ,ProductCost
   ,CaseWeight
   ,CaseUPC
   ,SMI
   ,FAC
   ,PRI
   ,ShipType
) VALUES (
	@UPC
   ,@ProductSize
   ,@ProductUOM
   ,@BrandName
   ,@BrandItemDescription
   ,@OrdDescription
   ,@SectionId
   ,@ProductAvailableDate
   ,@ProductStatus
   ,@StatusModifiedDate
   ,@SupplierId
   ,@SupplierSKU
   ,@PackageSize
   ,@ProductCost
   ,@CaseWeight
   ,@CaseUPC
   ,@SMI
   ,@FAC
   ,@PRI
   ,@ShipType)";
					cn.Execute(sql, row);
					_rowsInserted++;
				}
				catch (Exception ex)
				{
					// A parse or insert error only logs the line and moves on; the line is not
					// counted in _rowsInserted and the rest of the file is still imported.
					Serilog.Log.Error(ex, $"Line:{ctr}: {line}", ctr, line);
				}
			}
			// Added rather than assigned, so the total accumulates over every call made during one
			// import.
			_linesRead += ctr;
		}
		/// <summary>
		/// Exact match on the trimmed code; 4 and any other value map to Unknown.
		/// </summary>
		private string TranslateProductStatus(string input)
		{
			string ret = "";
			switch (input)
			{
				case "0":
					ret = "Active";
					break;
				case "1":
					ret = "Disc";
					break;
				case "2":
					ret = "Seasonal";
					break;
				case "3":
					ret = "To Be Disc";
					break;
				case "5":
					ret = "Pre-Sell";
					break;
				default:
					ret = "Unknown";
					break;
			}
			return ret;
		}
		/// <summary>
		/// Joins the first part with the second padded to three digits and parses the result as one
		/// number. Example: "002" and "27" become "002" + "027", parsed as 2027 with the leading
		/// zeros dropped; a non-numeric part makes int.Parse throw, so the line is skipped.
		/// </summary>
		private int GetSectionId(string part1, string part2)
		{
			//E.g.: 1,002,027
			//
			//The first number is the Class ID  (any 1-3 digit number)
			//The 2nd number is the Dept ID  (3-digit number)
			//The 3rd number is the section ID (3-digit number)
			//The section ID should create a unique number by using the dept ID and section ID (1027).
			//The section ID of the first example should be 2027.
			string cid = part1.Trim();
			// A first part longer than three characters is cut to three, so the joined number has
			// at most six digits.
			if (part1.Trim().Length > 3)
				cid = WELVANIX.Common.StringUtils.Right(part1.Trim(), 3);
			string sid = part2.Trim();
			if (sid.Length > 3)
				sid = WELVANIX.Common.StringUtils.Right(sid, 3);
			var padSid = $"000{sid}";
			var sectionID = $"{cid}{WELVANIX.Common.StringUtils.Right(padSid, 3)}";
			return int.Parse(sectionID);
		}

		/// <summary>
		/// Returns an empty list; this importer reads no loop file.
		/// </summary>
		public List<string> LoopFile()
		{
			List<string> ret = new List<string>();
			return ret;
		}

		#endregion IFileImporter Methods
	}
}

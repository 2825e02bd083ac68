/*
 * Imports a batch of ad events into C3AdHeader and C3AdDetail rows through an LLBLGen adapter. The
 * input is an XML file or the first entry of a ZIP archive. ImportFile loads the document and
 * refuses a file whose name is already stored on a header. It then builds one header per AdEvents
 * node and one detail per PageBlock/Item under it, saving each header with its details recursively
 * inside a single transaction on the adapter from NewAdapter. Dates are shifted by
 * AutomaticDateAdjustment days and stored as MM/dd/yyyy text, and a UPC repeated within one ad
 * keeps only its last detail, with repeats reported in the result messages.
 */
using WELVANIX.Common;
using WELVANIX.Framework;
using CydeRex.Common;
using CydeRex.TellaNex.Dal.DatabaseSpecific;
using CydeRex.TellaNex.Dal.EntityClasses;
using CydeRex.TellaNex.Dal.FactoryClasses;
using CydeRex.TellaNex.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using Serilog;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Data.SqlClient;

namespace CydeRex.Custom.TellaNex
{
	[CydeRex.Common.FileImporter]
	public class C3AdImport : IFileImporter
	{
		#region IFileImporter Properties

		/// <summary>
		/// Archive stamping, looping and empty-file deletion are fixed here; the retention days,
		/// input folder, file mask and day shift come from the TellaNex settings.
		/// </summary>
		public bool AppendDateTimeStampToArchive
		{
			get { return false; }
		}
		public int ArchiveDaysToKeep
		{
			get { return Settings.TellaNex.HostFeed_C3Ad_Archive_DaysToKeep; }
		}

		public string ImportFilespec
		{
			get { return Settings.TellaNex.HostFeed_C3Ad_Input_Filespec; }
		}

		public string ImportPath
		{
			get { return Settings.TellaNex.HostFeed_C3Ad_Input_Path; }
		}

		public int AutomaticDateAdjustment
		{
			// Number of days added to every header date and to each parsed coupon date; a negative
			// value moves dates earlier.
			get { return Settings.TellaNex.ScanBack_Automatic_Date_Adjustment; }
		}

		public bool LoopNewestFile
		{
			get { return false; }
		}

		public bool DeleteEmptyFile => false;

		#endregion IFileImporter Properties

		#region IFileImporter Methods

		/// <summary>
		/// Loads the XML straight from the path; used for .xml inputs.
		/// </summary>
		public XmlDocument DocumentFromXmlFile(FileInfo fileInfo)
		{
			XmlDocument ret = new XmlDocument();
			ret.Load(fileInfo.FullName);
			return ret;
		}
		/// <summary>
		/// The entry is read fully into memory and loaded from the stream, so the XML's declared
		/// encoding or byte order mark is honoured.
		/// </summary>
		public XmlDocument DocumentFromZipEntry(ZipEntry zipEntry)
		{
			XmlDocument ret = new XmlDocument();
			MemoryStream ms = new MemoryStream();
			zipEntry.Extract(ms);
			// Rewinds to the start, since Extract leaves the stream position at the end of the
			// written data and Load would otherwise read nothing.
			ms.Seek(0, SeekOrigin.Begin);
			ret.Load(ms);
			return ret;
		}

		public ServiceResult ImportFile(FileInfo fileInfo)
		{
			ServiceResult ret = new ServiceResult();
			//
			Log.Information("loading '{file}'", fileInfo.FullName);
			//
			#region xml processing
			XmlDocument xmlDoc = null;
			string hdrFileName = string.Empty;

			// ToLower makes the extension check case-insensitive, so .XML and .Zip are accepted;
			// any other extension fails before a database connection is opened.
			if (fileInfo.Extension.ToLower() == ".xml")
			{
				//xml file
				xmlDoc = DocumentFromXmlFile(fileInfo);
				hdrFileName = fileInfo.Name;
			}
			else if (fileInfo.Extension.ToLower() == ".zip")
			{
				//zip file
				using (ZipFile zip = ZipFile.Read(fileInfo.FullName))
				{
					// Only the first entry in the archive is read and any further entries are
					// ignored; its name becomes ImportFilename on every header.
					var entry = zip[0];
					hdrFileName = entry.FileName;
					xmlDoc = DocumentFromZipEntry(entry);
				}
			}
			else
			{
				ret.Successful = false;
				ret.Messages.Add("Unrecognized file format.  Must be XML or ZIP");
				return ret;
			}
			#endregion xml processing
			#region data import
			using (var adapter = NewAdapter())
			{
				// The duplicate check looks up hdrFileName, the name stored on headers, which for a
				// zip is the entry name.
				var FileName = hdrFileName;
				var hdrCollection = new EntityCollection<C3AdHeaderEntity>();
				var ExistCheck = new PredicateExpression();
				ExistCheck.Add(C3AdHeaderFields.ImportFilename == FileName);
				var relation = new RelationPredicateBucket();
				relation.PredicateExpression.Add(ExistCheck);
				adapter.FetchEntityCollection(hdrCollection,
					relation);

				// Any header already carrying this name means the file was imported before, so the
				// result fails and nothing is written.
				if (hdrCollection.Count > 0)
				{
					//already imported
					ret.Successful = false;
					ret.Messages.Add($"'{hdrFileName}' has already been imported.");
					return ret;
				}
				//create header from file values
				Dictionary<string, int> upclist = new Dictionary<string, int>();
				// Each header is saved as soon as its ad is built, inside one transaction that is
				// committed only after every ad has been saved.
				var CorpAds = xmlDoc.SelectNodes("/AdBatch/AdEvent/AdEvents");
				adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "C3AdImport");
				foreach (XmlNode CorpAd in CorpAds)
				{
					//create a header/details for each corp ad
					var HdrStartDate = Convert.ToDateTime(CorpAd["AdStartDate"].InnerText.Trim()).AddDays(AutomaticDateAdjustment);
					var HdrEndDate = Convert.ToDateTime(CorpAd["AdEndDate"].InnerText.Trim()).AddDays(AutomaticDateAdjustment);
					C3AdHeaderEntity hdrEntity = new C3AdHeaderEntity()
					{
						ImportFilename = hdrFileName,
						AdName = CorpAd["AdName"].InnerText.Trim(),
						AdDate = CorpAd["AdDate"].InnerText.Trim(),
						StartDate = string.Format("{0:MM/dd/yyyy}", HdrStartDate),
						EndDate = string.Format("{0:MM/dd/yyyy}", HdrEndDate.Date)
					};

					var items = CorpAd.SelectNodes("PageBlockInfo/PageBlock");
					foreach (XmlNode item in items)
					{
						var subItems = item.SelectNodes("ItemInfo/Item");
						foreach (XmlNode subItem in subItems)
						{
							//item's current value
							var ItemStartDate = HdrStartDate;
							var ItemEndDate = HdrEndDate;
							DateTime dt = DateTime.MinValue;
							var isDate = false;
							var tmpItemStartDate = string.Empty;
							if (subItem.SelectSingleNode("CouponStartDate") != null)
							{
								tmpItemStartDate = subItem["CouponStartDate"].InnerText.Trim();
								isDate = DateTime.TryParse(tmpItemStartDate, out dt);
								if (isDate)
									ItemStartDate = dt.AddDays(AutomaticDateAdjustment);
							}
							var tmpItemEndDate = string.Empty;
							if (subItem.SelectSingleNode("CouponEndDate") != null)
							{
								tmpItemEndDate = subItem["CouponEndDate"].InnerText.Trim();
								isDate = DateTime.TryParse(tmpItemEndDate, out dt);
								if (isDate)
									ItemEndDate = dt.AddDays(AutomaticDateAdjustment);
							}
							//add detail to master collection
							var detail = hdrEntity.C3AdDetail.AddNew();
							detail.AdName = hdrEntity.AdName;
							detail.ProjectedSales = 0;
							detail.AdDate = hdrEntity.AdDate;

							detail.StartDate = string.Format("{0:MM/dd/yyyy}", ItemStartDate);
							detail.EndDate = string.Format("{0:MM/dd/yyyy}", ItemEndDate);

							detail.StyleName = string.Empty;
							detail.Header = string.Empty;
							detail.Footer = string.Empty;
							detail.AdInformation = string.Empty;

							// Unlike the coupon dates, every element read below is required: a
							// missing element throws on InnerText, and the int.Parse and
							// decimal.Parse calls throw on bad text, stopping the whole file.
							detail.StoreNum = int.Parse(CorpAd["StoreNumber"].InnerText.Trim());
							detail.StoreName = CorpAd["StoreName"].InnerText.Trim();
							detail.GroupName = CorpAd["GroupName"].InnerText.Trim();
							detail.BlockNumber = int.Parse(item["BlockNumber"].InnerText.Trim());
							detail.PageNumber = int.Parse(item["PageNumber"].InnerText.Trim());
							detail.BlockTypeId = 0;
							detail.BlockType = String.Empty;
							detail.Information = String.Empty;
							detail.GroupId = decimal.Parse(item["DealGroup"].InnerText.Trim());
							detail.Groupdescription = item["DealDesc"].InnerText.Trim();
							detail.AdRetail = item["AdRetail"].InnerText.Trim(); ;
							detail.StoreMemo = subItem["StoreMemo"].InnerText.Trim();
							detail.LayoutMemo = String.Empty;
							detail.ProductId = 0;
							detail.Itemindex = 0;
							detail.Itemcode = subItem["OrderCode"].InnerText.Trim();
							detail.ItemCodebar = "";
							detail.Upc = subItem["UPC"].InnerText.Trim();
							detail.Brand = subItem["Brand"].InnerText.Trim();
							detail.Description = subItem["ProdDesc"].InnerText.Trim();
							detail.Pack = int.Parse(subItem["VendorPackage"].InnerText.Trim());
							detail.Size = subItem["Size_UOM"].InnerText.Trim();
							detail.CommodityId = 0;
							detail.Commodity = String.Empty;
							detail.Casecost = String.Empty;
							detail.Offinvoice = 0;
							detail.Reflectstartdate = String.Empty;
							detail.Reflectenddate = String.Empty;
							detail.Promotion = String.Empty;
							detail.Apbcoop = 0;
							detail.PaAmount = decimal.Parse(subItem["PAAmount"].InnerText.Trim());
							detail.Minimum = 0;
							detail.Limit = 0;
							detail.Pastartdate = subItem["PAStartDate"].InnerText.Trim();
							detail.Paenddate = subItem["PAEndDate"].InnerText.Trim();
							detail.CouponRefNumber = subItem["CouponRefNbr"].InnerText.Trim();
							detail.GrMvt = 0;
							detail.PlyMvt = 0;
							detail.RegRetail = decimal.Parse(subItem["RegRetail"].InnerText.Trim());
							detail.AdOffer = 0;
							detail.BillBack = decimal.Parse(subItem["BillBackAmt"].InnerText.Trim());
							detail.ScanAmount = decimal.Parse(subItem["ScanAmt"].InnerText.Trim());
							detail.CouponAmount = 0;
							detail.MinSuggested = String.Empty;
							detail.MaxSuggested = String.Empty;
							detail.Grpallet = String.Empty;
							detail.Plpallet = String.Empty;
							detail.Netunit = String.Empty;
							detail.IsAdInfo = false;
							detail.IsBlockInfo = false;
							detail.IsStoreMemo = false;
							detail.IsLayoutMemo = false;
							detail.Grossprofit = String.Empty;
							detail.VendorId = int.Parse(subItem["VendorId"].InnerText.Trim());
							detail.VendorName = subItem["VendorName"].InnerText.Trim();
							detail.VendorStreet = subItem["VendorStreet"].InnerText.Trim();
							detail.VendorCity = subItem["VendorCity"].InnerText.Trim();
							detail.VendorState = subItem["VendorState"].InnerText.Trim();
							detail.VendorZip = subItem["VendorZip"].InnerText.Trim();
							detail.VendorContact = subItem["VendorContact"].InnerText.Trim();
							detail.DeleteFlag = false;

							// Only positive scan and bill-back amounts add to the header's item
							// counts.
							if (detail.ScanAmount > 0)
								hdrEntity.ScanbackItemCount++;
							if (detail.BillBack > 0)
								hdrEntity.BillbackItemCount++;
							#region dedupe
							//dedup
							//if item already exists, ignore - all other settings are the same for the new item
							var finder = new PredicateExpression(C3AdDetailFields.Upc == detail.Upc);
							// FindMatches searches only this header's details, so the same UPC in
							// two different ads is kept in both, while upclist gathers repeats
							// across the whole file.
							var matches = hdrEntity.C3AdDetail.FindMatches(finder);
							if (matches.Count > 0)
							{
								// The new detail is always the last element, so a first match at
								// Count - 1 means it is the only one. Otherwise the earlier copy
								// is removed, leaving one detail per UPC. Example: a UPC at index
								// 0 and a new copy at index 3 gives matches [0, 3]; index 0 is
								// removed and upclist records 1.
								if (matches[0] != hdrEntity.C3AdDetail.Count - 1)
								{
									//revmove the firt matching occurance
									//since it will not have the item-specific information
									if (!upclist.ContainsKey(detail.Upc))
										upclist.Add(detail.Upc, 0);
									upclist[detail.Upc]++;
									hdrEntity.C3AdDetail.RemoveAt(matches[0]);
								}
							}
							#endregion

						}  //items
					}  //pageblocks
					//save corpad
					adapter.SaveEntity(hdrEntity,
						refetchAfterSave: false,
						recurse: true);
				}//corpads
				adapter.Commit();
			#region dupe upcs
				// Each count holds removed copies only, so one is added to report the total
				// occurrences; these messages go out with a successful result.
				if (upclist.Count > 0)
				{
					foreach (string upc in upclist.Keys)
					{
						var qty = upclist[upc];
						ret.Messages.Add($"Upc {upc} was encountered {qty + 1} times in the input file.");
					}
				}
			#endregion dupe upcs
			}
			#endregion data import

			ret.Successful = true;
			return ret;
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

		#region SourceData Methods
		/// <summary>
		/// Opens the connection at once and keeps it open for the adapter's lifetime, so the fetch,
		/// transaction and saves in ImportFile share one connection; the caller disposes the
		/// adapter. The compatibility level is set on the adapter class rather than on this
		/// instance, and CommandTimeOut is in seconds.
		/// </summary>
		public DataAccessAdapter NewAdapter()
		{
			DataAccessAdapter.SetSqlServerCompatibilityLevel(SqlServerCompatibilityLevel.SqlServer2005);
			DataAccessAdapter adapter = new DataAccessAdapter(App.Instance.Connection.AppConnectString,
											false,
											CatalogNameUsage.ForceName,
											App.Instance.Connection.AppDbName);
			adapter.KeepConnectionOpen = true;
			adapter.OpenConnection();
			adapter.CommandTimeOut = 300;
			return adapter;
		}
		#endregion SourceData Methods
	}
}

/*
 * Builds Sentinel license request files (C2V) for each configured vendor and packs them into an
 * in-memory ZIP. For each vendor it lists the keys the local license manager can see and requests
 * combined update information for each key. It then asks the admin API for host fingerprints and
 * splits them into separate UserMode and AdminMode documents. Failures are collected as messages,
 * so one bad key or fingerprint does not stop the rest, and file names are sanitized and made
 * unique across the whole archive.
 */
using SafeNet.Sentinel;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Xml;
using System.Xml.Linq;
using Aladdin.HASP;

namespace ValmeDor.LicenseMonitor

{
	public sealed class SentinelC2VService
	{
		/// <summary>
		/// Vendor code passed to Hasp.GetInfo for both key enumeration and per-key update requests.
		/// </summary>
		private string _obdaVexVendorCode;

		public SentinelC2VService(string obdaVexVendorCode)
		{
			_obdaVexVendorCode = obdaVexVendorCode;
		}

		private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

		public C2VZipResult CreateCombinedC2VZip()
		{
			var files = new List<C2VFile>();
			var errors = new List<string>();
			// Shared across all vendors and both sections and compared case-insensitively, so
			// names differing only in letter case still get numbered suffixes.
			var usedFileNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

			foreach (var vendor in GetC2VVendors())
			{
				// ---------------------------------------------------------
				// Update for ALL currently visible local keys
				// ---------------------------------------------------------
				try
				{
					var keysXml = GetVisibleLocalKeys(vendor.VendorCode);
					var keys = ParseHaspKeys(keysXml);

					if (keys.Count == 0)
					{
						Logger.Info("No visible local Sentinel keys found for vendor '{0}'.", vendor.Name);
					}
					else
					{
						foreach (var key in keys)
						{
							// The file name is reserved before the C2V is produced, so a skipped
							// or failed key still holds its name, and a later key with the same
							// sanitized id gets a number.
							TryAddC2V(
								files,
								errors,
								() => CreateLocalUpdateC2VForKey(vendor.VendorCode, key.Id),
								MakeUniqueFileName(usedFileNames, $"{SanitizeFileName(vendor.Name)}_Update_{SanitizeFileName(key.Id)}.c2v"),
								$"{vendor.Name} local update for HASP {key.Id}");
						}
					}
				}
				catch (Exception ex)
				{
					var message = $"{vendor.Name} local key enumeration failed: {ex.Message}";
					errors.Add(message);
					Logger.Warn(ex, message);
				}


				// ---------------------------------------------------------
				// Always add a new-install fingerprint pair for this vendor
				// ---------------------------------------------------------
				try
				{
					// This section uses the numeric vendor id through the admin API, whereas the
					// key section used the vendor code. A missing mode adds an error, but the
					// other mode is still kept.
					var fingerprintPair = CreateNewInstallC2Vs(Convert.ToString(vendor.VendorId));

					if (!string.IsNullOrWhiteSpace(fingerprintPair.UserModeXml))
					{
						files.Add(new C2VFile
						{
							FileName = MakeUniqueFileName(usedFileNames, $"{SanitizeFileName(vendor.Name)}_New_UserMode.c2v"),
							Description = $"{vendor.Name} new install UserMode",
							Content = fingerprintPair.UserModeXml
						});
					}
					else
					{
						var message = $"{vendor.Name} new install UserMode fingerprint was not found.";
						errors.Add(message);
						Logger.Warn(message);
					}

					if (!string.IsNullOrWhiteSpace(fingerprintPair.AdminModeXml))
					{
						files.Add(new C2VFile
						{
							FileName = MakeUniqueFileName(usedFileNames, $"{SanitizeFileName(vendor.Name)}_New_AdminMode.c2v"),
							Description = $"{vendor.Name} new install AdminMode",
							Content = fingerprintPair.AdminModeXml
						});
					}
					else
					{
						var message = $"{vendor.Name} new install AdminMode fingerprint was not found.";
						errors.Add(message);
						Logger.Warn(message);
					}
				}
				catch (Exception ex)
				{
					var message = $"{vendor.Name} new install fingerprint generation failed: {ex.Message}";
					errors.Add(message);
					Logger.Warn(ex, message);
				}
			}

			// An empty file list is the only fatal case, with the collected errors as the
			// exception detail. Partial results that come with some errors are returned normally.
			if (files.Count == 0)
			{
				var details = errors.Count == 0
					? "No local license request files could be generated."
					: string.Join(Environment.NewLine, errors);

				throw new InvalidOperationException(
					"No license request files could be generated." +
					Environment.NewLine +
					Environment.NewLine +
					details);
			}

			var zipBytes = CreateZipBytes(files);

			return new C2VZipResult
			{
				ZipBytes = zipBytes,
				Files = files,
				Errors = errors
			};
		}

		/// <summary>
		/// Either part is null when the response has no fingerprint of that type.
		/// </summary>
		public sealed class NewInstallC2VPair
		{
			public string UserModeXml { get; set; }
			public string AdminModeXml { get; set; }
		}

		public NewInstallC2VPair CreateNewInstallC2Vs(string vendorId)
		{
			if (string.IsNullOrWhiteSpace(vendorId))
			{
				throw new ArgumentException("Vendor ID cannot be null or empty.", nameof(vendorId));
			}

			// Connects to the license manager on this machine; any status other than StatusOk
			// throws before the query is sent.
			var api = new AdminApi("localhost");
			var connectStatus = api.connect();

			Logger.Debug(
				"CreateNewInstallC2Vs VendorId={0} ConnectStatus={1}",
				vendorId,
				connectStatus);

			if (connectStatus != AdminStatus.StatusOk)
			{
				throw new InvalidOperationException(
					$"Failed to connect to local Sentinel License Manager: {connectStatus}");
			}

			string outputInfo = null;

			// The vendor id is XML-escaped before it goes into the scope attribute.
			var scope =
				"<?xml version=\"1.0\" encoding=\"UTF-8\" ?>\r\n" +
				"<haspscope>\r\n" +
				"  <vendor id=\"" + SecurityElement.Escape(vendorId) + "\" />\r\n" +
				"</haspscope>";

			var format =
				"<?xml version=\"1.0\" encoding=\"UTF-8\" ?>\r\n" +
				"<admin>\r\n" +
				"  <license_manager>\r\n" +
				"    <element name=\"fingerprint_file\" />\r\n" +
				"  </license_manager>\r\n" +
				"</admin>";

			var status = api.adminGet(scope, format, ref outputInfo);

			Logger.Debug("CreateNewInstallC2Vs VendorId={0} Status={1}", vendorId, status);

			if (status != AdminStatus.StatusOk)
			{
				throw new InvalidOperationException($"Fingerprint request failed: {status}");
			}

			if (string.IsNullOrWhiteSpace(outputInfo))
			{
				throw new InvalidOperationException("Fingerprint request returned an empty response.");
			}

			// Whitespace is preserved so the copied fingerprint elements keep their original text
			// layout; malformed output makes Parse throw.
			var doc = XDocument.Parse(outputInfo, LoadOptions.PreserveWhitespace);

			// Matching on LocalName finds host_fingerprint elements at any depth, whatever their
			// XML namespace.
			var fingerprintElements = doc
				.Descendants()
				.Where(e => e.Name.LocalName == "host_fingerprint")
				.ToList();

			if (fingerprintElements.Count == 0)
			{
				throw new InvalidOperationException("No host_fingerprint elements found in response.");
			}

			// Only the first element of each type is used, compared case-insensitively; elements
			// of any other type are ignored.
			var userModeElement = fingerprintElements
				.FirstOrDefault(e => string.Equals(
					(string)e.Attribute("type"),
					"SL-UserMode",
					StringComparison.OrdinalIgnoreCase));

			var adminModeElement = fingerprintElements
				.FirstOrDefault(e => string.Equals(
					(string)e.Attribute("type"),
					"SL-AdminMode",
					StringComparison.OrdinalIgnoreCase));

			return new NewInstallC2VPair
			{
				UserModeXml = userModeElement != null ? BuildSingleFingerprintDocument(userModeElement) : null,
				AdminModeXml = adminModeElement != null ? BuildSingleFingerprintDocument(adminModeElement) : null
			};
		}


		/// <summary>
		/// Wraps a copy of one fingerprint element, not the original node, under a new hasp_info
		/// root and serializes it on a single line without indentation.
		/// </summary>
		private static string BuildSingleFingerprintDocument(XElement fingerprintElement)
		{
			var newDoc = new XDocument(
				new XDeclaration("1.0", "UTF-8", null),
				new XElement("hasp_info",
					new XElement(fingerprintElement)));

			return newDoc.ToString(SaveOptions.DisableFormatting);
		}


		public IEnumerable<C2VVendor> GetVendors()
		{
			return GetC2VVendors();
		}

		/// <summary>
		/// ScopeResultsEmpty yields null instead of an exception. ParseHaspKeys turns null into an
		/// empty list, so a machine with no visible keys is logged as such and not counted as an
		/// error.
		/// </summary>
		public string GetVisibleLocalKeys(string vendorCode)
		{
			if (string.IsNullOrWhiteSpace(vendorCode))
			{
				throw new ArgumentException("Vendor code cannot be null or empty.", nameof(vendorCode));
			}

			string xmlOut = null;

			var status = Hasp.GetInfo(
				"<haspscope>\r\n" +
				"    <license_manager hostname=\"localhost\" />\r\n" +
				"</haspscope>",
				"<haspformat root=\"hasp_info\">\r\n" +
				"    <hasp>\r\n" +
				"        <attribute name=\"id\"/>\r\n" +
				"        <attribute name=\"type\"/>\r\n" +
				"        <attribute name=\"configuration\"/>\r\n" +
				"        <attribute name=\"attached\"/>\r\n" +
				"        <attribute name=\"version\"/>\r\n" +
				"    </hasp>\r\n" +
				"</haspformat>",
				vendorCode,
				ref xmlOut);

			Logger.Debug("GetVisibleLocalKeys Vendor={0} Status={1}", vendorCode, status);

			if (status == HaspStatus.ScopeResultsEmpty)
			{
				return null;
			}

			if (status != HaspStatus.StatusOk)
			{
				throw new InvalidOperationException($"Key enumeration failed: {status}");
			}

			return xmlOut;
		}

		/// <summary>
		/// Expects hasp elements directly under a hasp_info root, the root named in the format that
		/// GetVisibleLocalKeys sends. Nodes without an id are skipped, and other missing attributes
		/// stay null. Malformed XML throws from LoadXml, which the caller records as an enumeration
		/// failure.
		/// </summary>
		public List<HaspKeyInfo> ParseHaspKeys(string xml)
		{
			var keys = new List<HaspKeyInfo>();

			if (string.IsNullOrWhiteSpace(xml))
			{
				return keys;
			}

			var doc = new XmlDocument();
			doc.LoadXml(xml);

			var nodes = doc.SelectNodes("/hasp_info/hasp");
			if (nodes == null)
			{
				return keys;
			}

			foreach (XmlNode node in nodes)
			{
				var id = node.Attributes?["id"]?.Value;
				var type = node.Attributes?["type"]?.Value;
				var configuration = node.Attributes?["configuration"]?.Value;
				var attached = node.Attributes?["attached"]?.Value;
				var version = node.Attributes?["version"]?.Value;

				if (string.IsNullOrWhiteSpace(id))
				{
					continue;
				}

				keys.Add(new HaspKeyInfo
				{
					Id = id,
					Type = type,
					Configuration = configuration,
					Attached = attached,
					Version = version
				});
			}

			return keys;
		}

		/// <summary>
		/// Create a combined update C2V for a concrete HASP ID.
		/// </summary>
		public string CreateLocalUpdateC2VForKey(string vendorCode, string haspId)
		{
			if (string.IsNullOrWhiteSpace(vendorCode))
			{
				throw new ArgumentException("Vendor code cannot be null or empty.", nameof(vendorCode));
			}

			if (string.IsNullOrWhiteSpace(haspId))
			{
				throw new ArgumentException("HASP ID cannot be null or empty.", nameof(haspId));
			}

			string xmlOut = null;

			var scope =
				"<haspscope>\r\n" +
				"    <hasp id=\"" + SecurityElement.Escape(haspId) + "\" />\r\n" +
				"</haspscope>";

			// updateinfo = combined update information
			var status = Hasp.GetInfo(
				scope,
				"<haspformat format=\"updateinfo\"/>",
				vendorCode,
				ref xmlOut);

			Logger.Debug(
				"CreateLocalUpdateC2VForKey Vendor={0} HaspId={1} Status={2}",
				vendorCode,
				haspId,
				status);

			if (status == HaspStatus.ScopeResultsEmpty)
			{
				// No local container found for this key
				return null;
			}

			if (status != HaspStatus.StatusOk)
			{
				throw new InvalidOperationException(
					$"Local update C2V failed for HASP {haspId}: {status}");
			}

			if (string.IsNullOrWhiteSpace(xmlOut))
			{
				throw new InvalidOperationException(
					$"Local update C2V was empty for HASP {haspId}.");
			}

			return xmlOut;
		}

		/// <summary>
		/// Yields a single vendor: the code comes from the constructor and the id is fixed.
		/// </summary>
		private IEnumerable<C2VVendor> GetC2VVendors()
		{
			yield return new C2VVendor("ObdaVex", _obdaVexVendorCode, 27968);
		}

		/// <summary>
		/// Entries are written in list order with optimal compression, as UTF-8 text through
		/// StreamWriter. The archive is opened with leaveOpen, so disposing it, which writes the
		/// ZIP central directory, leaves the MemoryStream readable for ToArray afterwards.
		/// </summary>
		private static byte[] CreateZipBytes(List<C2VFile> files)
		{
			using (var zipStream = new MemoryStream())
			{
				using (var archive = new ZipArchive(zipStream, ZipArchiveMode.Create, true))
				{
					foreach (var file in files)
					{
						var entry = archive.CreateEntry(file.FileName, CompressionLevel.Optimal);

						using (var entryStream = entry.Open())
						using (var writer = new StreamWriter(entryStream))
						{
							writer.Write(file.Content);
						}
					}
				}

				return zipStream.ToArray();
			}
		}

		/// <summary>
		/// Replaces each character from Path.GetInvalidFileNameChars with an underscore and trims
		/// the result; blank input becomes C2V. For example, A/B becomes A_B.
		/// </summary>
		private static string SanitizeFileName(string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return "C2V";
			}

			foreach (var invalidChar in Path.GetInvalidFileNameChars())
			{
				value = value.Replace(invalidChar, '_');
			}

			return value.Trim();
		}

		/// <summary>
		/// Ensures the returned file name is unique within a HashSet of used names.
		/// </summary>
		private static string MakeUniqueFileName(HashSet<string> usedFileNames, string fileName)
		{
			if (usedFileNames == null)
				throw new ArgumentNullException(nameof(usedFileNames));

			if (string.IsNullOrWhiteSpace(fileName))
				fileName = "C2V.c2v";

			var nameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
			var extension = Path.GetExtension(fileName);

			if (string.IsNullOrWhiteSpace(extension))
				extension = ".c2v";

			var candidate = fileName;
			var suffix = 2;

			while (!usedFileNames.Add(candidate))
			{
				candidate = $"{nameWithoutExtension}_{suffix}{extension}";
				suffix++;
			}

			return candidate;
		}
		/// <summary>
		/// Blank or null output counts as skipped and is only logged. An exception becomes an error
		/// entry prefixed with the description. Neither case stops the caller's loop.
		/// </summary>
		private static void TryAddC2V(
			List<C2VFile> files,
			List<string> errors,
			Func<string> createC2v,
			string fileName,
			string description)
		{
			try
			{
				var xml = createC2v != null ? createC2v() : null;

				if (string.IsNullOrWhiteSpace(xml))
				{
					Logger.Info("Skipped {0} (no applicable license container found).", fileName);
					return;
				}

				files.Add(new C2VFile(fileName, description, xml));

				Logger.Info(
					"Added {0}, description = {1}, content length = {2}",
					fileName,
					description,
					xml.Length);
			}
			catch (Exception ex)
			{
				var message = $"{description} failed: {ex.Message}";
				errors.Add(message);
				Logger.Warn(ex, message);
			}
		}
	}
}

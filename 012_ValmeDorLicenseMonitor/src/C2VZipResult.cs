/*
 * Plain data holders for exporting license requests. C2VZipResult carries the archive bytes plus
 * the files and error messages that SentinelC2VService gathers. C2VFile is one archive entry,
 * C2VVendor pairs a name with a vendor code and id, and HaspKeyInfo holds the attributes read from
 * the key enumeration XML.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;

namespace ValmeDor.LicenseMonitor
{
	public sealed class C2VZipResult
	{
		public byte[] ZipBytes { get; set; }

		public List<C2VFile> Files { get; set; } = new List<C2VFile>();
		public List<string> Errors { get; set; } = new List<string>();
	}
	public sealed class C2VFile
	{
		public string FileName { get; set; }
		public string Description { get; set; }
		public string Content { get; set; }

		public C2VFile(string fileName, string description, string content)
		{
			FileName = fileName;
			// A null description becomes empty here, but the parameterless constructor and object
			// initializers skip this step and can leave it null.
			Description = description ?? string.Empty;
			Content = content;
		}

		public C2VFile()
		{
		}
	}
	public sealed class C2VVendor
	{
		public C2VVendor(string name, string vendorCode, int vendorId)
		{
			Name = name;
			VendorCode = vendorCode;
			VendorId = vendorId;
		}

		public string Name { get; }
		public string VendorCode { get; }
		public int VendorId { get; }
	}
	public sealed class HaspKeyInfo
	{
		public string Id { get; set; }
		public string Type { get; set; }
		public string Configuration { get; set; }
		public string Attached { get; set; }
		public string Version { get; set; }
	}
}

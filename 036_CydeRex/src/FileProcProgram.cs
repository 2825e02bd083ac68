using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using WELVANIX.Framework;
using ICSharpCode.SharpZipLib.Zip;
using Serilog;
using Serilog.Events;
using Humanizer;
using CydeRex.Common;
using System.Diagnostics;

namespace CydeRex
{
	class FileProcProgram
	{
		static string		_typeName	= "";

		static int Main(string[] args)
		{
			try
			{
				using (ConsoleApp oApp = new ConsoleApp(args, false))
				{
					// Required Parameter: -t {name of import file class}
					if (oApp.CommandLineParser.Params.Count == 0 || !oApp.CommandLineParser.Params.ContainsKey("t"))
					{
						Log.Error("-t parm not specified\r\n\r\nUSAGE: FileProc -t FileImportPluginName");
						// A missing -t returns 0, the same code as a normal run. Only the mutex
						// and exception paths return -1.
						return 0;
					}

					// extract required parms
					_typeName      = oApp.CommandLineParser.Params["t"];
					
					// acquire single-threaded mutex
					if (oApp.AcquireMutex(_typeName) == false)
						return -1;	// exit;  another instance already running

					// this is the meat of this program
					return DoWork();
				}
			}
			catch (Exception e)
			{
				ExceptionHandler.Handle(e, null, LogEventLevel.Error);
			}

			// This is reached only after an exception has been handled.
			return -1;
		}

		/// <summary>
		/// do the magic
		/// </summary>
		static int DoWork()
		{
			// we need the types to create the importers
			var typeList = LoadTypesToExecute();
			if (typeList.Count == 0)
			{
				Log.Error("Not file importers found matching '{0}'", _typeName);
				return 0;
			}

			// import the files for each of the selected types
			foreach (var t in typeList)
			{
				// new instance each loop
				IFileImporter o = Activator.CreateInstance(t) as IFileImporter;

				// generate files to process
				List<string> filesToProcess = GetFilesToProcess(o.ImportPath, o.ImportFilespec);

				// A fallback file from LoopFile is only requested when the folder search found
				// nothing.
				if (filesToProcess.Count == 0 && o.LoopNewestFile == true)
					filesToProcess = o.LoopFile();

				if (filesToProcess.Count == 0)
				{
					Log.Debug("No files to process.");
					// This returns from DoWork rather than continuing, so any remaining matching
					// importer types are not run.
					return 0;
				}
				Log.Debug(string.Format("{0:n0} files to process", filesToProcess.Count));

				// process files
				int index = 0;
				foreach (string file in filesToProcess)
				{
					FileInfo fi = new FileInfo(file);

					// special handling  of 0-byte files
					if (fi.Length == 0)
					{
						Log.Warning(string.Format("0-byte file skipped [{0}]", fi.Name));
						if (o.DeleteEmptyFile)
						{
							try
							{
								File.Delete(fi.FullName);
								Log.Debug(string.Format("deleted '{0}'",fi.FullName));
							}
							catch (Exception e)
							{
								Log.Error("error deleting {fi}",fi.FullName,e);
							}
						}
						continue;
					}

					// The counter advances only for non-empty files. The total shown and the final
					// count therefore exclude skipped 0-byte files.
					index++;
					Log.Debug(string.Format("({0:n0}/{1:n0}) {2} ({3:n0})",index,filesToProcess.Count,fi.Name,fi.Length.Bytes().Humanize("#.#")));
					var Timer = Stopwatch.StartNew();
					ServiceResult sr = o.ImportFile(fi);
					Timer.Stop();
					Log.Debug(string.Format("done in {0:0#}:{1:0#}:{2:0#}",Timer.Elapsed.Hours,Timer.Elapsed.Minutes,Timer.Elapsed.Seconds));

					// A file whose import fails stays in place, so it is matched and imported
					// again on the next run.
					if (sr.Successful == true)
					{
						// create 'archive' folder if it doesn't already exist
						var archiveFolder = Path.Combine(o.ImportPath, "archive");
						if (Directory.Exists(archiveFolder) == false)
						{
							Directory.CreateDirectory(archiveFolder);
							Log.Information(string.Format("created archive folder '{0}'",archiveFolder));
						}

						// move processed (non-zip) files to an archive\ subfolder, zipping first
						if (fi.Extension.ToLower() != ".zip")
						{
							var zipFile = Path.Combine(archiveFolder, string.Format("{0}.zip", fi.Name));
							Log.Information(string.Format("zipping '{0}' to '{1}'", fi.Name, zipFile));
							ZipFile(file, zipFile);
							// The source is deleted only after ZipFile returns. If zipping throws,
							// the original stays in the import folder.
							File.Delete(file);
						}
						else
						{
							// create a unique name for it in case it already exists
							var archiveFilename = Path.Combine(archiveFolder, fi.Name);

							// append date and sequence until the name is unique
							int sequence = 0;
							// Only zip inputs reach this loop. Non-zip files are archived as
							// "<name>.zip" and deduplicated in ZipFile instead.
							while (File.Exists(archiveFilename))
							{
								sequence++;
								// The name is rebuilt from the original each pass, so suffixes
								// never stack. With today's date and sequence 2, "orders.zip"
								// becomes "orders.<yyyyMMdd>.2.zip".
								archiveFilename = string.Format("{0}.{1:yyyyMMdd}.{2}{3}", Path.GetFileNameWithoutExtension(fi.FullName), DateTime.Today, sequence, fi.Extension);
								archiveFilename = Path.Combine(archiveFolder, archiveFilename);
							}

							// move it
							File.Move(file, archiveFilename);
						}
					}
				}
				Log.Debug("{0} files processed", index);
			}

			return 0;
		}

		static void ZipFile(string file, string zipFile)
		{
			FileInfo	fiFile = new FileInfo(file);
			FileInfo	fiZip = new FileInfo(zipFile);

			// if .ZIP file exists, change name
			if (File.Exists(zipFile))
			{
				bool	exists = true;
				// Collision suffixes start at 'A', so "x.csv.zip" tries "x.csv^A.zip", then
				// "x.csv^B.zip", and so on, until a free name is found.
				int		increment = (int)'A';
				
				do
				{
					string z = string.Format("{0}^{1}{2}", Path.GetFileNameWithoutExtension(fiZip.Name), increment <= (int)'Z' ? ((char)increment).ToString() : (increment - (int)'Z').ToString(), fiZip.Extension);

					zipFile = Path.Combine(fiZip.Directory.FullName, z);

					exists = File.Exists(zipFile);
					increment++;
				}
				while (exists == true);
			}

			using (ZipOutputStream s = new ZipOutputStream(File.Create(zipFile)))
			{
				s.SetLevel(6);  // 0 - store only to 9 - means best compression

				using (FileStream fs = File.OpenRead(file))
				{
					// The whole file is read into one buffer because the CRC and size must be set
					// on the entry before PutNextEntry. Memory use grows with the file size.
					byte[] buffer = new byte[fs.Length];
					fs.Read(buffer, 0, buffer.Length);
					ZipEntry entry = new ZipEntry(fiFile.Name);

					entry.DateTime = fiFile.LastWriteTime;
					entry.Size = fs.Length;
					fs.Close();

					// The CRC is computed over the same buffer that is written, so the stored
					// checksum matches the entry's bytes.
					ICSharpCode.SharpZipLib.Checksum.Crc32 crc = new ICSharpCode.SharpZipLib.Checksum.Crc32();
					crc.Reset();
					crc.Update(buffer);

					entry.Crc = crc.Value;

					s.PutNextEntry(entry);

					s.Write(buffer, 0, buffer.Length);
					s.Finish();
					s.Close();
				}
			}
		}

		/// <summary>
		/// return a list of files to process
		/// </summary>
		static List<string> GetFilesToProcess(string path, string fileSpec)
		{
			/*
			 * ASSUMPTIONS:
			 * - path is fully qualified
			 */

			// make sure directory exists
			if (Directory.Exists(path) == false)
				throw new ArgumentException(string.Format("Invalid Path: '{0}'",path));

			Log.Debug(string.Format("Looking for '{0}' in '{1}'",fileSpec,path));

			// get a list of files
			string[] files = Directory.GetFiles(path,fileSpec);

			List<string> list = new List<string>();
			for (int i = 0; i < files.Length; i++)
			{
				// Directory.GetFiles already returns paths rooted in path, so Path.Combine leaves
				// them unchanged.
				list.Add(Path.Combine(path,files[i]));
			}

			// Sorting makes the order deterministic (ordinal by full path), so files whose names
			// sort by date are imported oldest first.
			list.Sort();
			return list;
		}

		/// <summary>
		/// load any of the CydeRex assemblies known to contain modules
		/// </summary>
		static List<string> GetAssembliesToScan(string baseFolder)
		{
			List<string> list = new List<string>();

			string[] files = Directory.GetFiles(baseFolder,"CydeRex*.dll");
			for (int i = 0; i< files.Length; i++)
			{
				list.Add(files[i]);
			}
			return list;
		}

		/// <summary>
		/// Load a list of the file importer types matching the command-line name
		/// </summary>
		static List<Type> LoadTypesToExecute()
		{
			// get base folder
			string baseFolder = AppDomain.CurrentDomain.BaseDirectory;

			// make list of types
			List<Type> typeList = new List<Type>();

			// load all of the assemblies relative to here;  this loads all of them
			List<string> files = GetAssembliesToScan(baseFolder);
			foreach (string file in files)
			{
				try
				{
					// compose full path to file
					string filePath = Path.Combine(baseFolder, file);

					// load assembly
					Assembly	assemblyToScan = Assembly.LoadFrom(filePath);

					// use a try/catch just in case
					try
					{
						// don't bother processing any assembly that doesn't flag itself as having modules
						AssemblyHasModulesAttribute assemblyFlag = (AssemblyHasModulesAttribute)Attribute.GetCustomAttribute(assemblyToScan, typeof(AssemblyHasModulesAttribute), false);
						// The continue skips the type scan for assemblies without the marker
						// attribute. If reading the attribute throws, the assembly is scanned
						// anyway.
						if (assemblyFlag == null)
							continue;
					}
					catch (Exception) { }

					// scan all classes for the FileImporter attribute
					foreach (Module aMod in assemblyToScan.GetModules())
					{
						// just need the types
						foreach (Type t in aMod.GetTypes())
						{
							FileImporterAttribute pluginAttribute = (FileImporterAttribute)Attribute.GetCustomAttribute(t, typeof(FileImporterAttribute), false);

							// class must be flagged as a FileImporter
							if (pluginAttribute == null)
								continue;

							// only execute those types selected on command-line
							if (t.Name.ToLower() != _typeName.ToLower())
								continue;

							Log.Debug(string.Format("Found type '{0}'",t.Name));
							typeList.Add(t);
						}
					}
				}
				catch
				{
				}
			}

			return typeList;
		}
	}
}

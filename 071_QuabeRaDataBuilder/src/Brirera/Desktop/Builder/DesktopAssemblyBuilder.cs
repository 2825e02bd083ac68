/*
 * Produces the runtime client assembly that holds classes generated from a software definition's
 * forms, REST forms and web data forms. BuildAssembly first looks for a client DLL in the
 * application's startup folder and loads it if present. Only when there is none does
 * CreateAssembly generate source with AssemblyBuilder, compile it against the QuabeRa and
 * DevExpress libraries into the build folder, and hand back to BuildAssembly, which loads it
 * through AssemblyPath. The build folder is either a per-software testing folder or a path given
 * by the caller; testMode records which, and only the testing folder is cleared before compiling.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;

using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.CodeParser.Builder;
using QuabeRa.ModuleBase.Configuration;

namespace Brirera.Desktop.Builder
{
	/// <summary>
	/// Class <see cref="DesktopAssemblyBuilder"/>
	/// </summary>
	public class DesktopAssemblyBuilder : IClassAssemblyBuilder
	{
		#region Constructors

		/// <summary>
		/// Reads the software from the registered ISoftware, so one must be registered before
		/// construction; output goes to the testing folder.
		/// </summary>
		public DesktopAssemblyBuilder()
			: this(TypeRepository.GetItem<ISoftware>().Software)
		{
		}

		/// <summary>
		/// Stays true for the two testing-folder constructors; only the constructor taking a build
		/// path clears it, which keeps CreateAssembly from deleting a caller's folder.
		/// </summary>
		bool testMode = true;

		public DesktopAssemblyBuilder(SoftwareObject software)
		{
			this.software = software;
			// Must follow the assignment above, because GetUniqueBuilderPath reads the software's
			// key to name the folder.
			dllBuildPath = GetUniqueBuilderPath();
		}

		/// <summary>
		/// Uses the given folder as it is: it is not created here and not deleted before compiling.
		/// </summary>
		public DesktopAssemblyBuilder(SoftwareObject software, string buildPath)
		{
			testMode = false;
			this.software = software;
			dllBuildPath = buildPath;
		}

		#endregion Constructors

		#region Fields

		private SoftwareObject software;
		private string dllBuildPath;

		#endregion Fields

		/// <summary>
		/// The location compiled output is loaded from; this is the build folder, not the startup
		/// folder that BuildAssembly checks first.
		/// </summary>
		public string AssemblyPath
		{
			get
			{
				return Path.Combine(dllBuildPath, SoftwareConfiguration.ClientDll);
			}
		}

		public bool CanBypassClasses
		{
			get
			{
				return false;
			}
		}

		#region Methods

		/// <summary>
		/// Asks the registered ISoftwareConfiguration for the testing folder of this software's key
		/// and creates it if missing, so each software key gets its own folder.
		/// </summary>
		private string GetUniqueBuilderPath()
		{
			string tempPath;

			tempPath = TypeRepository.GetItem<ISoftwareConfiguration>()
				.TestingPath(software.GetKey().ToString());

			if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);
			return tempPath;
		}

		/// <summary>
		/// A client DLL beside the executable wins: when it exists, nothing is compiled and the
		/// build folder is untouched. Otherwise every call compiles afresh before loading.
		/// </summary>
		public Assembly BuildAssembly()
		{
			string path = Path.Combine(Application.StartupPath, SoftwareConfiguration.ClientDll);
			Assembly asm;
			if(File.Exists(path))
			{
				asm =  Assembly.LoadFrom(path);
			}
			else
			{
				CreateAssembly();
				asm = Assembly.LoadFrom(AssemblyPath);
			}
			
			return asm;
		}

		private void CreateAssembly()
		{
			try
			{
				// Clears earlier output in the testing folder first; a failed delete, such as a locked file, is ignored
				// and compilation goes on.
				if (testMode && Directory.Exists(dllBuildPath))
					Directory.Delete(dllBuildPath, true);
			}
			catch (Exception)
			{

			}
			// The generated classes are placed in the namespace named by
			// ClassAttributeBuilder.ClientDllName.
			AssemblyBuilder ab = new AssemblyBuilder();
			ab.Namespace = ClassAttributeBuilder.ClientDllName;

			// Namespaces made available to the source of every generated class.
			ab.AddUsingStatement("DevExpress.ExpressApp");
			ab.AddUsingStatement("DevExpress.ExpressApp.Xpo");
			ab.AddUsingStatement("DevExpress.ExpressApp.Model");
			ab.AddUsingStatement("DevExpress.Persistent.Base");
			ab.AddUsingStatement("DevExpress.Persistent.BaseImpl");
			ab.AddUsingStatement("DevExpress.Persistent.Base.General");
			ab.AddUsingStatement("DevExpress.Xpo");
			ab.AddUsingStatement("System");
			ab.AddUsingStatement("System.Collections.Generic");
			ab.AddUsingStatement("System.Collections.ObjectModel");
			ab.AddUsingStatement("System.ComponentModel");
			ab.AddUsingStatement("System.Drawing");
			ab.AddUsingStatement("QuabeRa.Core.BusinessObjects");
			ab.AddUsingStatement("Brirera.Documents.BusinessObjects");
			ab.AddUsingStatement("QuabeRa.Api.BusinessObjects");
			ab.AddUsingStatement("QuabeRa.Api.Interfaces");
			ab.AddUsingStatement("QuabeRa.Office.Word");
			ab.AddUsingStatement("QuabeRa.Office.Spreadsheet");
			ab.AddUsingStatement("QuabeRa.Office.SnapReport");
			ab.AddUsingStatement("QuabeRa.Office.Pdf");
			ab.AddUsingStatement("QuabeRa.Office.Kanban");
			ab.AddUsingStatement("QuabeRa.Office.Gantt");
			ab.AddUsingStatement("Newtonsoft.Json");
			// Word and Spreadsheet forms derive from the document classes that Desktop's Word and Spreadsheet modules work
			// with, not from QuabeRa.Core.BusinessObjects' classes of the same names.
			ab.AddUsingStatement("DocumentObject = QuabeRa.Office.Word.DocumentObject");
			ab.AddUsingStatement("SpreadsheetObject = QuabeRa.Office.Spreadsheet.SpreadsheetObject");

			// Classes come from the software passed to the constructor: its forms, and the REST and
			// web API forms of its session.
			foreach (FormObject f in software.Forms)
			{
				ab.AddClassBuilder(new FormClassBuilder(f));
			}

			foreach (RestFormObject rest in new XPCollection<RestFormObject>(software.Session))
			{
				ab.AddClassBuilder(new RestClassBuilder(rest));
			}

			foreach (WebDataFormObject wrest in new XPCollection<WebDataFormObject>(software.Session))
			{
				ab.AddClassBuilder(new WebsiteDatabaseClassBuilder(wrest));
			}

			// Yields "v21.2", the suffix in the DevExpress file names below, for example
			// DevExpress.Data.v21.2.dll.
			string version = ".v21.2".Remove(0, 1);

			// Framework assemblies are named bare; all others are taken from the startup folder,
			// so those DLLs must sit beside the executable.
			List<string> references = new List<string>();
			references.Add("System.dll");
			references.Add("System.Drawing.dll");
			references.Add("System.ComponentModel.DataAnnotations.dll");
			references.Add(Path.Combine(Application.StartupPath, "QuabeRa.Core.dll"));
			references.Add(Path.Combine(Application.StartupPath, "QuabeRa.Data.dll"));
			references.Add(Path.Combine(Application.StartupPath, "Brirera.Documents.dll"));
			references.Add(Path.Combine(Application.StartupPath, "QuabeRa.Modules.Controls.dll"));
			references.Add(Path.Combine(Application.StartupPath, "QuabeRa.Api.dll"));
			references.Add(Path.Combine(Application.StartupPath, "QuabeRa.Office.dll"));
			references.Add(Path.Combine(Application.StartupPath, "QuabeRa.Modules.Word.dll"));
			references.Add(Path.Combine(Application.StartupPath, "QuabeRa.Modules.Spreadsheet.dll"));
			references.Add(Path.Combine(Application.StartupPath, "Newtonsoft.Json.dll"));
			references.Add(Path.Combine(Application.StartupPath, $"DevExpress.Data.{version}.dll"));
			references.Add(Path.Combine(Application.StartupPath, $"DevExpress.Utils.{version}.dll"));
			references.Add(Path.Combine(Application.StartupPath, $"DevExpress.ExpressApp.{version}.dll"));
			references.Add(Path.Combine(Application.StartupPath, $"DevExpress.ExpressApp.Win.{version}.dll"));
			references.Add(Path.Combine(Application.StartupPath, $"DevExpress.ExpressApp.Xpo.{version}.dll"));
			references.Add(Path.Combine(Application.StartupPath, $"DevExpress.Persistent.Base.{version}.dll"));
			references.Add(Path.Combine(Application.StartupPath, $"DevExpress.Persistent.BaseImpl.XPO.{version}.dll"));
			references.Add(Path.Combine(Application.StartupPath, $"DevExpress.ExpressApp.Validation.{version}.dll"));
			references.Add(Path.Combine(Application.StartupPath, $"DevExpress.Xpo.{version}.dll"));
			// Passes the same file name and folder that AssemblyPath combines, which BuildAssembly
			// loads from right after this returns.
			ab.CreateAssembly(references, SoftwareConfiguration.ClientDll, dllBuildPath);
		}
		#endregion Methods
	}
}

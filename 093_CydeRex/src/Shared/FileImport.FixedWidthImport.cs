/*
 * Runs a fixed-width file import from two tree-list selections, a JSON format specification and a
 * data file. Both selections are checked, the specification is deserialized into an importer,
 * required fields are prompted for each price batch, cost change or allowance block present, and a
 * modal progress dialog is then given the importer.
 */
using System.IO;
using WELVANIX.UI;
using CydeRex.Shared.Args;
using WELVANIX.Framework;
using System.Windows.Forms;
using CydeRex.Core;
using CydeRex.ImportLib;
using Newtonsoft.Json;

namespace CydeRex.Shared {
	public partial class FileImport : PluginModule {

		#region FwImportPlugIn
		private void DoFwImport() {
			// Rejects a missing list, no focused node, or a node whose size column reads
			// "<Folder>".
			if (! (fwFmtFileTreeList != null && fwFmtFileTreeList.FocusedNode != null) || fwFmtFileTreeList.FocusedNode[colFwFmtSize].ToString() == "<Folder>") {
				Messenger.Warn( "Choose an import specification file", ParentForm );
				return;
			}

			if (! (fwImportFileTreeList != null && fwImportFileTreeList.FocusedNode != null) || fwImportFileTreeList.FocusedNode[colFwImpSize].ToString() == "<Folder>") {
				Messenger.Warn( "Choose an import file", ParentForm );
				return;
			}

			// string.Format turns the cell value into a string, giving an empty string for null.
			string jsonFileName = string.Format( "{0}", fwFmtFileTreeList.FocusedNode[colFwFmtFullName] );
			string importFileName = string.Format( "{0}", fwImportFileTreeList.FocusedNode[colFwImpFullName] );
			using( FileImportProgressForm form = new FileImportProgressForm( SupportedFormatType.FixedWidth, importFileName, jsonFileName, true ) ) {
				var json = File.ReadAllText( jsonFileName );
				FixedWidthImportFormat importFormat = JsonConvert.DeserializeObject<FixedWidthImportFormat>( json );
				FixedWidthImporter imp = new FixedWidthImporter( importFormat, importFileName );
				DialogResult rs = DialogResult.OK;
				// Prompts run in order and stop at the first Cancel, which aborts before the
				// dialog appears.
				if( imp.ImportFormat.HasPriceBatchBlock )
					rs = PromptForRequiredFields( imp.ImportFormat.PriceBatchOptions );
				if( rs != DialogResult.Cancel && imp.ImportFormat.HasCostChangeBlock )
					rs = PromptForRequiredFields( imp.ImportFormat.CostChangeOptions );
				if( rs != DialogResult.Cancel && imp.ImportFormat.HasAllowanceBlock )
					rs = PromptForRequiredFields( imp.ImportFormat.AllowanceOptions );
				if( rs == DialogResult.Cancel )
					return;
				// Assigned before the modal ShowDialog; the using block disposes the form
				// afterwards.
				form.Importer = imp;
				form.ShowDialog();
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// Components are released only on explicit disposal, not from a finalizer.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

using System;
using System.Linq;
using System.Windows.Forms;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Args;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WELVANIX.UI;

namespace CydeRex.Shared.FileImportUtility
{
	/// <summary>
	/// The item import formats, as the home hub's File Import button opens them: each format opens in
	/// an ItemImportModule of its own, started with the format's id; New adds a format row and opens it.
	/// </summary>
	[Caption("File Imports"), SmallImage("data_into_16x16"), SecurityRole("Admin"), StartArgsType(typeof(FileImportListStartArgs))]
	public class FileImportList : PluginModule
	{
		private readonly GridControl formatGrid = new GridControl { Dock = DockStyle.Fill };
		private readonly GridView formatGridView = new GridView();
		private readonly PanelControl buttonPanel = new PanelControl { Dock = DockStyle.Top, Height = 34 };

		public FileImportList(FileImportListStartArgs args)
		{
			Args = args;
			formatGrid.MainView = formatGridView;
			foreach (var field in new[] { "FormatId", "FormatName", "FormatType", "LastImportPath" })
				formatGridView.Columns.AddField(field).Visible = true;
			formatGridView.OptionsBehavior.Editable = false;
			formatGridView.DoubleClick += (s, e) => OpenFormat();
			AddButton("Open", (s, e) => OpenFormat());
			AddButton("New", (s, e) => NewFormat());
			AddButton("Refresh", (s, e) => RefreshData());
			Controls.Add(formatGrid);
			Controls.Add(buttonPanel);
			Load += (s, e) => RefreshData();
		}

		private void AddButton(string text, EventHandler click)
		{
			var button = new SimpleButton { Text = text, Dock = DockStyle.Left, Width = 80 };
			button.Click += click;
			buttonPanel.Controls.Add(button);
		}

		private void RefreshData()
		{
			using (AppDb db = new AppDb(NewConnection(), Caption, null, false, false))
				formatGrid.DataSource = db.ImportFormat.All();
		}

		private void OpenFormat()
		{
			if (formatGridView.GetFocusedRow() is ImportFormat format)
				UIController.CreatePlugin(new ItemImportStartArgs(format.FormatId));
		}

		/// <summary>The repository leaves the id to its caller: the new format takes the next one.</summary>
		private void NewFormat()
		{
			var format = new ImportFormat { FormatName = "New Format", FormatType = "Item" };
			using (AppDb db = new AppDb(NewConnection(), Caption, null, false, false))
			{
				format.FormatId = db.ImportFormat.All().Select(f => f.FormatId).DefaultIfEmpty(0).Max() + 1;
				db.ImportFormat.Insert(format);
			}
			RefreshData();
			UIController.CreatePlugin(new ItemImportStartArgs(format.FormatId));
		}
	}
}

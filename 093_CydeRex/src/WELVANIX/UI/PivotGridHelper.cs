using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;

namespace WELVANIX.UI
{
    /// <summary>
    /// The pivot grid counterpart of XtraGridHelper: keeps the designer's layout of a pivot grid
    /// (ResetLayout goes back to it), a user's own default layout in the user's application data per
    /// screen (SetUserDefaultLayout, RestoreUserDefaultLayout), and prints and exports the grid.
    /// </summary>
    public class PivotGridHelper : Component, ISupportInitialize
    {
        private MemoryStream _designerLayout;

        public PivotGridHelper()
        {
        }

        public PivotGridHelper(IContainer container)
        {
            container?.Add(this);
        }

        public PivotGridControl PivotGrid { get; set; }
        public string PrintHeaderALeft { get; set; } = string.Empty;
        public System.Drawing.Printing.Margins PrintMargins { get; set; } = new System.Drawing.Printing.Margins(50, 50, 50, 50);

        public void BeginInit()
        {
        }

        /// <summary>At run time, the layout the designer gave the grid is kept for ResetLayout.</summary>
        public void EndInit()
        {
            if (DesignMode || PivotGrid == null)
                return;
            _designerLayout = new MemoryStream();
            PivotGrid.SaveLayoutToStream(_designerLayout);
        }

        public void ResetLayout()
        {
            if (_designerLayout == null)
                return;
            _designerLayout.Seek(0, SeekOrigin.Begin);
            PivotGrid.RestoreLayoutFromStream(_designerLayout);
        }

        public void SetUserDefaultLayout()
        {
            using (var stream = File.Create(GetUserLayoutPath()))
                PivotGrid.SaveLayoutToStream(stream);
        }

        /// <summary>Without a saved default the grid keeps the layout it has.</summary>
        public void RestoreUserDefaultLayout()
        {
            string path = GetUserLayoutPath();
            if (!File.Exists(path))
                return;
            using (var stream = File.OpenRead(path))
                PivotGrid.RestoreLayoutFromStream(stream);
        }

        /// <summary>Opens the field list, where the user moves fields between areas.</summary>
        public void ShowLayoutDialog(Form parentForm)
        {
            PivotGrid.FieldsCustomization();
        }

        public void PrintPivotGrid()
        {
            var printingSystem = new PrintingSystem();
            var link = new PrintableComponentLink(printingSystem) { Component = PivotGrid, Landscape = true, Margins = PrintMargins };
            var pageHeaderFooter = new PageHeaderFooter();
            pageHeaderFooter.Header.Content.Add(PrintHeaderALeft);
            pageHeaderFooter.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter1Left);
            pageHeaderFooter.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter2Center);
            pageHeaderFooter.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter3Right);
            link.PageHeaderFooter = pageHeaderFooter;
            link.CreateDocument();
            link.ShowRibbonPreview();
        }

        /// <summary>Asks for a file name, starting from the one given, and writes the grid there.</summary>
        public DialogResult ExportPivotGridToExcel(string defaultFileName, TextExportMode textExportMode)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.Title = "Export to Excel";
                dlg.Filter = "Excel 97-2003 (*.xls)|*.xls";
                dlg.RestoreDirectory = true;
                if (!string.IsNullOrEmpty(defaultFileName))
                    dlg.FileName = WELVANIX.Common.FileUtils.CleanPathChars(defaultFileName, " ");
                var result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                    PivotGrid.ExportToXls(dlg.FileName);
                return result;
            }
        }

        private string GetUserLayoutPath()
        {
            Control parent = PivotGrid;
            while (parent != null && !(parent is PluginModule) && !(parent is Form))
                parent = parent.Parent;
            string scope = parent == null ? PivotGrid.FindForm()?.GetType().FullName ?? "PivotGrid" : parent.GetType().FullName;
            string folder = Path.Combine(WELVANIX.Common.PathUtils.GetUserAppDataPath(), scope, UIController.UserName);
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, string.Format("{0}.pivotlayout", PivotGrid.Name));
        }
    }
}

/*
 * Runs the import tabs of the FileImport plugin. On each tab the user picks a folder, its matching
 * files are listed in a DevExpress tree list under one root folder node, and the focused file can
 * then be imported. SetTreeListFiles and AddListFilesToTree build every listing and put "<Folder>"
 * in the root's Size cell. The draw, click and import handlers test that marker to bold the root
 * and to refuse it as an import target. An import fills an importer from the tab's controls or
 * from a JSON specification, may ask for missing batch dates and descriptions, and hands the
 * importer to a modal FileImportProgressForm. The two JalbeRa tabs can also archive a file and
 * then reload their list from the folder kept in the tab's text box.
 */
namespace CydeRex.Shared
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using WELVANIX.Common;
    using WELVANIX.Data;
    using WELVANIX.Framework;
    using WELVANIX.UI;

    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;

    using CydeRex.Biz;
    using CydeRex.Core;
    using CydeRex.ImportLib;
    using Settings2 = CydeRex.Settings;
    using CydeRex.Shared.Args;

    using Newtonsoft.Json;

    public partial class FileImport : PluginModule
    {
        // View/Config
        private void SetTreeListFiles(TreeList tl, string selectedPath, params string[] extensions)
        {
            // Lists only the folder's top-level files, without subfolders. Leading asterisks are
            // trimmed from each pattern, so "*.dat" and ".dat" both become ".dat". That text is
            // matched against FileInfo.Extension ignoring case, so "ITEMS.DAT" is listed.
            var di          = new DirectoryInfo(selectedPath);
            var files       = di.EnumerateFiles().Where(f => extensions.Select(x => x.TrimStart('*')).Contains(f.Extension, StringComparer.OrdinalIgnoreCase)).ToArray();
            AddListFilesToTree(tl, selectedPath, files);
        }

        /// <summary>
        /// Rebuilds the tree from scratch; clearing first means a second browse replaces the list
        /// rather than appending to it. Node values follow the column order Name, Size, FullName,
        /// LastWriteTime. The root stores the folder path as both name and full name, and the
        /// literal "&lt;Folder&gt;" in the Size slot, which the handlers below use to tell the root
        /// from a file.
        /// </summary>
        private void AddListFilesToTree(TreeList tl, string selectedPath, FileInfo[] files)
        {
            tl.Nodes.Clear();

            // BeginUnboundLoad and EndUnboundLoad wrap the appends so the nodes are added as one
            // batch; the two calls stay paired.
            tl.BeginUnboundLoad();
            TreeListNode parentForRootNodes = null;

            // A null parent makes this the single top-level node, and every file is appended as
            // its child.
            var rootNode = tl.AppendNode(new object[] { selectedPath, "<Folder>", selectedPath }, parentForRootNodes);

            // File nodes carry the byte length in Size, so only the root holds the "<Folder>"
            // text.
            foreach (var file in files)
                tl.AppendNode(new object[] { file.Name, file.Length, file.FullName, file.LastWriteTime }, rootNode);
            tl.EndUnboundLoad();

            // Expands the root so the files show without an extra click.
            tl.ExpandAll();
        }

        /// <summary>
        /// Fills in missing allowance dates, where 1900-01-01 means not set. If both are unset, one
        /// range dialog is shown. If only the start is unset, a start dialog opens with today as
        /// the minimum. If only the end is unset, an end dialog opens with the existing start as
        /// its minimum. If both are set, nothing is asked. Cancel is returned only when a dialog is
        /// cancelled; any other result leaves the dates unchanged and still returns OK.
        /// </summary>
        private DialogResult PromptForRequiredFields(AllowanceOptions options)
        {
            // these next checks come into play only if the batch date range wasn't specified
            var startDate   = DateTime.Today;
            // Both locals start at today, so that is the value each dialog opens with; they go in
            // by ref and are copied into options only on OK.
            var endDate     = DateTime.Today;

            DialogResult saveResult;
            if (options.StartDate == new DateTime(1900, 1, 1) && options.EndDate == new DateTime(1900, 1, 1))
            {
                saveResult = Messenger.ChooseDateRange(ref startDate, ref endDate, ParentForm, "Allowance Batch Dates:");
                if (saveResult == DialogResult.Cancel)
                    return saveResult;
                if (saveResult == DialogResult.OK)
                {
                    // Writes into the caller's options object, so whoever holds that object sees
                    // the chosen dates.
                    options.StartDate = startDate;
                    options.EndDate   = endDate;
                }
            }
            else if (options.StartDate == new DateTime(1900, 1, 1))
            {
                saveResult = Messenger.ChooseDateWithMin(ref startDate, "Allowance Start Date:", ParentForm, DateTime.Today);
                if (saveResult == DialogResult.Cancel)
                    return saveResult;
                // update these dates in the original...
                if (saveResult == DialogResult.OK)
                    options.StartDate = startDate;

            }
            else if (options.EndDate == new DateTime(1900, 1, 1))
            {
                saveResult = Messenger.ChooseDateWithMin(ref endDate, "Allowance End Date:", ParentForm, options.StartDate);
                if (saveResult == DialogResult.Cancel)
                    return saveResult;
                // update these dates in the original...
                if (saveResult == DialogResult.OK)
                    options.EndDate = endDate;
            }

            return DialogResult.OK;
        }

        /// <summary>
        /// Uses the same date rules as the allowance overload, with price-batch captions. It then
        /// always asks for the batch description prefix, even when both dates were already set.
        /// </summary>
        private DialogResult PromptForRequiredFields(PriceBatchOptions options)
        {
            // these next checks come into play only if the batch date range wasn't specified
            var startDate   = DateTime.Today;
            var endDate     = DateTime.Today;

            DialogResult saveResult;
            if (options.StartDate == new DateTime(1900, 1, 1) && options.EndDate == new DateTime(1900, 1, 1))
            {
                saveResult = Messenger.ChooseDateRange(ref startDate, ref endDate, ParentForm, "Price Batch Dates:");
                if (saveResult == DialogResult.Cancel)
                    return saveResult;
                if (saveResult == DialogResult.OK)
                {
                    options.StartDate = startDate;
                    options.EndDate   = endDate;
                }
            }
            else if (options.StartDate == new DateTime(1900, 1, 1))
            {
                // Only the missing date of the range is prompted for.
                saveResult = Messenger.ChooseDateWithMin(ref startDate, "Price Change Start Date:", ParentForm, DateTime.Today);
                if (saveResult == DialogResult.Cancel)
                    return saveResult;
                // update these dates in the original...
                if (saveResult == DialogResult.OK)
                    options.StartDate = startDate;
            }
            else if (options.EndDate == new DateTime(1900, 1, 1))
            {
                saveResult = Messenger.ChooseDateWithMin(ref endDate, "Price Change End Date:", ParentForm, options.StartDate);
                if (saveResult == DialogResult.Cancel)
                    return saveResult;
                // update these dates in the original...
                if (saveResult == DialogResult.OK)
                    options.EndDate = endDate;
            }

            // prefix the batch description...
            var descriptionPrefix   = options.DescriptionPrefix;
            // The text dialog opens with the current prefix, so pressing OK without editing keeps
            // it. Cancel here returns Cancel even though any dates chosen above are already in
            // options.
            saveResult              = Messenger.AskOkCancelString("Batch Description", ParentForm, ref descriptionPrefix);
            if (saveResult == DialogResult.Cancel)
                return saveResult;
            if (saveResult == DialogResult.OK)
                options.DescriptionPrefix = descriptionPrefix;

            return DialogResult.OK;
        }

        /// <summary>
        /// Asks for the cost-change effective date (StartDate only) when it is unset. When the
        /// options also create price changes, it asks for the price change's own start date if that
        /// is unset too. Both dialogs use today as the minimum.
        /// </summary>
        private DialogResult PromptForRequiredFields(CostChangeOptions options)
        {
            var placeholderDate = new DateTime(1900, 1, 1);
            // tempDate is shared by both prompts, so whatever the first prompt leaves in it
            // becomes the second prompt's starting value.
            var tempDate        = DateTime.Today;
            // Starts at OK so that a call with nothing to ask returns OK.
            var saveResult      = DialogResult.OK;
            if (options.StartDate == placeholderDate)
            {
                saveResult  = Messenger.ChooseDateWithMin(ref tempDate, "Cost Change Effective Date:", ParentForm, DateTime.Today);
                if (saveResult == DialogResult.Cancel)
                    return saveResult;
                // update these dates in the original...
                if (saveResult == DialogResult.OK)
                    options.StartDate = tempDate;
            }
            // The nested PriceChangeOptions date is asked for only when this flag is set;
            // otherwise it stays as loaded.
            if (options.CreatePriceChangeWhenCostChanges)
            {
                if (options.PriceChangeOptions.StartDate == placeholderDate)
                {
                    saveResult  = Messenger.ChooseDateWithMin(ref tempDate, "Price Change Effective Date:", ParentForm, DateTime.Today);
                    if (saveResult == DialogResult.Cancel)
                        return saveResult;
                    // update these dates in the original...
                    if (saveResult == DialogResult.OK)
                        options.PriceChangeOptions.StartDate = tempDate;
                }
            }

            return DialogResult.OK;
        }

        private void fmtTabPages_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Runs InitFocusedTab every time the selected tab page changes.
            InitFocusedTab();
        }

        // JalbeRa Silverpop Format..
        private void browseSnSilButtton_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the shared import folder only while it has no path; after
            // that it reopens at the last folder chosen.
            if (string.IsNullOrEmpty(snSilFolderBrowser.SelectedPath))
                snSilFolderBrowser.SelectedPath = Settings2.Shared.ImportFileLocation;
            var ok = snSilFolderBrowser.ShowDialog() == DialogResult.OK;
            // Cancelling the browse leaves the path box and the list unchanged.
            if (!ok)
                return;
            // The text box keeps the folder so the list can be reloaded later, for example after
            // archiving.
            privaNoPathTextEdit.Text = snSilFolderBrowser.SelectedPath;
            // This tab lists only .dat files.
            SetTreeListFiles(privaNoTreeList, snSilFolderBrowser.SelectedPath, new[] { "*.dat" });
        }

        private void privaNoTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Only the name cell is restyled. GetDisplayText("Size") reads the Size field, which
            // holds "<Folder>" only on the root node.
            if (e.Column != colName)
                return;
            if (e.Node.GetDisplayText("Size") == "<Folder>")
            {
                // Builds a bold font from the cell's current font, so its family and size are
                // kept.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }

        private void privaNoTreeList_DoubleClick(object sender, EventArgs e)
        {
            // Takes the tree list from sender, and ignores the event if sender is not a TreeList.
            var treeList = sender as TreeList;
            if (treeList == null)
                return;
            if (treeList.FocusedNode == null) return;
            // A double-click on the root folder node does nothing.
            if (treeList.FocusedNode[colSize].ToString() == "<Folder>") return;
            // string.Format turns the FullName cell into text, and a null cell becomes an empty
            // string, which the next check rejects.
            var fileName = string.Format(@"{0}", treeList.FocusedNode[colFullName]);
            if (string.IsNullOrEmpty(fileName)) return;
            DoImportJalbeRaSil(fileName);
        }

        private void importPrivaNoSilBtn_Click(object sender, EventArgs e)
        {
            // Uses the same guards as the double-click handler, then runs the same import.
            if (privaNoTreeList == null ) return;
            if (privaNoTreeList.FocusedNode == null) return;
            if (privaNoTreeList.FocusedNode[colSize].ToString() == "<Folder>") return;
            var fileName = string.Format(@"{0}", privaNoTreeList.FocusedNode[colFullName]);
            if (string.IsNullOrEmpty(fileName)) return;
            DoImportJalbeRaSil(fileName);
        }

        private void DoImportJalbeRaSil(string fName)
        {
            // No specification file is passed for this format. The form is disposed when the using
            // block ends, after the modal ShowDialog returns.
            using (var bpf = new FileImportProgressForm(SupportedFormatType.JalbeRaSilverpop, fName, null, false))
            {
                // populate the options for import..
                var impo = new PrivaNoImporter();

                // Each option combo counts index 1 as on; index 0, or no selection (-1), turns the
                // option off.
                impo.HostDoItemAdditions            = hostItemAdditions.SelectedIndex == 1;
                impo.LinkNewSupplier                = cbLinkNewSupplier.SelectedIndex == 1; 
                impo.ReplaceRegularRetail           = cbReplaceRegularRetail.SelectedIndex == 1;                
                impo.HostDoItemChanges              = hostItemChanges.SelectedIndex == 1;
                impo.HostDoCstAdditions             = hostCstAdditions.SelectedIndex == 1;
                impo.HostDoAllowAdditions           = hostAllowAdditions.SelectedIndex == 1;
                impo.HostDoAllowDeletes             = hostAllowDeletes.SelectedIndex == 1;
                impo.HostDoRegRetailAdditions       = hostRegRetailAdditions.SelectedIndex == 1;
                impo.HostDoAdRetailAdditions        = hostAdRetailAdditions.SelectedIndex == 1;
                impo.HostDoPromotionalRetailAdditions = hostPromotionalRetailAdditions.SelectedIndex == 1;
                // Empty editors fall back to "-1" for the supplier id, "" for description prefixes
                // and -1 for batch type ids.
                impo.HostSupplierId                 = StringUtils.IfNull(hostSupplierLookup.EditValue, "-1");
                impo.HostAllowDescrPrefix           = StringUtils.IfNull(hostAllowDescrPrefix.EditValue, "");
                impo.HostCstDescrPrefix             = StringUtils.IfNull(hostCstDescrPrefix.EditValue, "");
                impo.HostRegRetailDescrPrefix       = StringUtils.IfNull(hostRegRetailDescrPrefix.Text, "");
                impo.HostRegRetailTypeId            = MathUtils.IfNull(hostRegRetailBatchTypeId.EditValue, -1);
                impo.HostAdRetailDescrPrefix        = StringUtils.IfNull(hostAdRetailDescrPrefix.Text, "");
                impo.HostAdRetailTypeId             = MathUtils.IfNull(hostAdRetailBatchTypeId.EditValue, -1);
                impo.HostPromotionalRetailDescrPrefix = StringUtils.IfNull(hostPromotionalRetailDescrPrefix.Text, "");
                impo.HostPromotionalRetailTypeId    = MathUtils.IfNull(hostPromotionalRetailBatchTypeId.EditValue, -1);
                impo.HostDoPriceFreeze              = cbePriceFreeze.SelectedIndex == 1;
                // The price-freeze, BOV and WOV prefixes are taken straight from the text boxes,
                // with no fallback value.
                impo.HostPriceFreezePrefix          = txtPriceFreezePrefix.Text;
                impo.HostPriceFreezeBatchType       = MathUtils.IfNull(lePriceFreezeBatchType.EditValue, -1);
                impo.HostDoBov                      = cbeBov.SelectedIndex == 1;
                impo.HostBovPrefix                  = txtBovPrefix.Text;
                impo.HostBovBatchType               = MathUtils.IfNull(leBovBatchType.EditValue, -1);
                impo.HostDoWov                      = cbeWov.SelectedIndex == 1;
                impo.HostWovPrefix                  = txtWovPrefix.Text;
                impo.HostWovBatchType               = MathUtils.IfNull(leWovBatchType.EditValue, -1);
                
                bpf.Importer = impo;
                bpf.ShowDialog();
            }
        }

        private void archivePrivaNoSilBtn_Click(object sender, EventArgs e)
        {
            // Uses the same selection guards as the import button, so only a file is archived and
            // never the root.
            if (privaNoTreeList == null) return;
            if (privaNoTreeList.FocusedNode == null) return;
            if (privaNoTreeList.FocusedNode[colSize].ToString() == "<Folder>") return;
            var fileName = string.Format(@"{0}", privaNoTreeList.FocusedNode[colFullName]);
            if (string.IsNullOrEmpty(fileName)) return;
            // ArchiveFile reports success as a bool. The list is reloaded only on success, using
            // the folder in the text box rather than the dialog's path.
            var blockProcessor  = new BlockProcessor(false);
            var ok              = blockProcessor.ArchiveFile(fileName);
            if (ok)
                SetTreeListFiles(privaNoTreeList, privaNoPathTextEdit.Text, new[] { "*.dat" });
        }

        private void hostAllowAdditions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the additions choice into the deletes combo, so turning additions on (index
            // 1) also turns deletes on. The user can still change deletes afterwards.
            hostAllowDeletes.SelectedIndex = hostAllowAdditions.SelectedIndex;
        }

        // JalbeRa NonSilverpop Format..
        private void browseSnNonSilButtton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(snNonSilFolderBrowser.SelectedPath))
                snNonSilFolderBrowser.SelectedPath = Settings2.Shared.ImportFileLocation;
            var ok = snNonSilFolderBrowser.ShowDialog() == DialogResult.OK;
            if (!ok)
                return;
            privaNoNonSilPathTextEdit.Text  = snNonSilFolderBrowser.SelectedPath;
            // This tab lists both .txt and .dat files.
            var snTypes     = new[] { ".txt", ".dat" };
            SetTreeListFiles(privaNoNonSilTreeList, snNonSilFolderBrowser.SelectedPath, snTypes);
        }

        private void privaNoNonSilTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Column != colName)
                return;
            if (e.Node.GetDisplayText("Size") == "<Folder>")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }

        private void privaNoNonSilTreeList_DoubleClick(object sender, EventArgs e)
        {
            var treeList = sender as TreeList;
            if (treeList == null)
                return;
            if (treeList.FocusedNode == null) return;
            // Ignores the root folder node, just as the Silverpop tab does.
            if (treeList.FocusedNode[colSize].ToString() == "<Folder>") return;
            var fileName = string.Format(@"{0}", treeList.FocusedNode[colFullName]);
            if (string.IsNullOrEmpty(fileName)) return;
            DoImportJalbeRaNonSil(fileName);
        }

        private void importPrivaNoNonSilBtn_Click(object sender, EventArgs e)
        {
            if (privaNoNonSilTreeList == null) return;
            if (privaNoNonSilTreeList.FocusedNode == null) return;
            if (privaNoNonSilTreeList.FocusedNode[colSize].ToString() == "<Folder>") return;
            var fileName = string.Format(@"{0}", privaNoNonSilTreeList.FocusedNode[colFullName]);
            if (string.IsNullOrEmpty(fileName)) return;
            DoImportJalbeRaNonSil(fileName);
        }

        private void DoImportJalbeRaNonSil(string fName)
        {
            using (var bpf = new FileImportProgressForm(SupportedFormatType.JalbeRaNonSilverpop, fName, null, true))
            {
                // This importer also gets the file name in its constructor. Only one option,
                // whether to create price changes, comes from the tab.
                var impo = new PrivaNoNonSilImporter(fName);
                
                // Index 1 of the combo turns price changes on.
                impo.CreatePriceChanges = snNonSilDoPriceChanges.SelectedIndex == 1;

                bpf.Importer = impo;
                bpf.ShowDialog();
            }
        }

        private void archivePrivaNoNonSilBtn_Click(object sender, EventArgs e)
        {
            if (privaNoNonSilTreeList == null) return;
            if (privaNoNonSilTreeList.FocusedNode == null) return;
            if (privaNoNonSilTreeList.FocusedNode[colSize].ToString() == "<Folder>") return;
            var fileName = string.Format(@"{0}", privaNoNonSilTreeList.FocusedNode[colFullName]);
            if (string.IsNullOrEmpty(fileName)) return;
            // Archiving follows the same guard and reload rules as on the Silverpop tab.
            var blockProcessor  = new BlockProcessor(false);
            var ok              = blockProcessor.ArchiveFile(fileName);
            if (ok)
            {
                // The reload lists the same two extensions as the browse; their order does not
                // change what the Contains filter accepts.
                var snTypes     = new[] { ".dat", ".txt" };
                SetTreeListFiles(privaNoNonSilTreeList, privaNoNonSilPathTextEdit.Text, snTypes);
            }
        }

        // Excel...
        private void excelFmtFileBrowseBtn_Click(object sender, EventArgs e)
        {
            // Specification files are taken from the specification folder setting, not from the
            // import folder.
            if (string.IsNullOrEmpty(excelFmtBrowser.SelectedPath))
                excelFmtBrowser.SelectedPath = Settings2.Shared.ImportSpecificationFileLocation;
            var ok = excelFmtBrowser.ShowDialog() == DialogResult.OK;
            if (!ok)
                return;
            excelFmtFileTextEdit.Text = excelFmtBrowser.SelectedPath;
            // Import specifications are JSON files.
            SetTreeListFiles(excelFmtFileTreeList, excelFmtBrowser.SelectedPath, new[] { "*.json" });
        }

        private void excelImportFileBrowseBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(excelImportBrowser.SelectedPath))
                excelImportBrowser.SelectedPath = Settings2.Shared.ImportFileLocation;
            var ok = excelImportBrowser.ShowDialog() == DialogResult.OK;
            if (!ok)
                return;
            excelImportFileTextEdit.Text     = excelImportBrowser.SelectedPath;

            // using the "*.xls, *.xlsx".. doesn't behave... as expected...
            var extensions      = new[] {".xls", ".xlsx" };
            // Plain dotted extensions are matched against FileInfo.Extension ignoring case.
            // ".xlsx" needs its own entry because Extension returns the whole suffix.
            var di              = new DirectoryInfo(excelImportBrowser.SelectedPath);
            var files           = di.EnumerateFiles().Where(f => extensions.Contains(f.Extension, StringComparer.OrdinalIgnoreCase)).ToArray();

            // Uses the shared tree builder, so the root marker and column order match the other
            // tabs.
            AddListFilesToTree(excelImportFileTreeList, excelImportBrowser.SelectedPath, files);
        }

        private void importExcelBtn_Click(object sender, EventArgs e)
        {
            // The button and the double-click both go through DoExcelImport.
            DoExcelImport();
        }

        private void excelFmtFileTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // This tree has its own column objects, so the check uses colXlFmtName rather than
            // colName.
            if (e.Column != colXlFmtName)
                return;
            if (e.Node.GetDisplayText("Size") == "<Folder>")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }

        private void excelImportFileTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Column != colXlImpName)
                return;
            if (e.Node.GetDisplayText("Size") == "<Folder>")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }

        private void excelImportFileTreeList_DoubleClick(object sender, EventArgs e)
        {
            DoExcelImport();
        }

        /// <summary>
        /// Imports the focused Excel file using the focused JSON specification. Both must be real
        /// files, since a focused root counts as no selection; a failed check warns and stops
        /// before any file is read. Any prompts the specification calls for run before the progress
        /// form is shown.
        /// </summary>
        private void DoExcelImport()
        {
            if ((excelFmtFileTreeList == null) || (excelFmtFileTreeList.FocusedNode == null) || (excelFmtFileTreeList.FocusedNode[colXlFmtSize].ToString() == "<Folder>"))
            {
                Messenger.Warn("Choose an import specification file", ParentForm);
                return;
            }
            if ((excelImportFileTreeList == null) || (excelImportFileTreeList.FocusedNode == null) || (excelImportFileTreeList.FocusedNode[colXlImpSize].ToString() == "<Folder>"))
            {
                Messenger.Warn("Choose an import file", ParentForm);
                return;
            }
            // The FullName cells become path strings; the specification path goes to the progress
            // form together with the data file.
            var impfFileName    = string.Format(@"{0}", excelFmtFileTreeList.FocusedNode[colXlFmtFullName]);
            var xlsFileName     = string.Format(@"{0}", excelImportFileTreeList.FocusedNode[colXlImpFullName]);

            using (var bpf = new FileImportProgressForm(SupportedFormatType.Excel, xlsFileName, impfFileName, true))
            {
                // The specification is read and deserialized inside the using block, so if either
                // step throws, the progress form is still disposed.
                var fmtJson = File.ReadAllText(impfFileName);
                var fmt     = JsonConvert.DeserializeObject<ExcelImportFormat>(fmtJson);

                // The importer holds the deserialized format. The prompts below edit the option
                // objects reached through impo.ImportFormat.
                var impo    = new ExcelImporter(fmt, xlsFileName);

                // Starts at OK so a format with none of the three blocks goes straight to the
                // import.
                var result = DialogResult.OK;

                // Prompts run in the order price batch, cost change, allowance, and a Cancel skips
                // the ones after it. For example, cancelling the price batch dates skips the other
                // two and ends at the return below.
                if (impo.ImportFormat.HasPriceBatchBlock)
                    result = this.PromptForRequiredFields(impo.ImportFormat.PriceBatchOptions);

                if (result != DialogResult.Cancel && impo.ImportFormat.HasCostChangeBlock)
                    result = this.PromptForRequiredFields(impo.ImportFormat.CostChangeOptions);

                if (result != DialogResult.Cancel && impo.ImportFormat.HasAllowanceBlock)
                    result = this.PromptForRequiredFields(impo.ImportFormat.AllowanceOptions);

                // Returning here disposes the progress form without ever showing it.
                if (result == DialogResult.Cancel)
                    return;

                bpf.Importer = impo;
                bpf.ShowDialog();
            }
        }

        // Csv...
        private void csvFmtFileBrowseBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(csvFmtBrowser.SelectedPath))
                csvFmtBrowser.SelectedPath = Settings2.Shared.ImportSpecificationFileLocation;
            // The specification browser follows the same seed, cancel and list steps as the Excel
            // tab.
            var ok = csvFmtBrowser.ShowDialog() == DialogResult.OK;
            if (!ok)
                return;
            csvFmtFileTextEdit.Text = csvFmtBrowser.SelectedPath;
            SetTreeListFiles(csvFmtFileTreeList, csvFmtBrowser.SelectedPath, new[] { "*.json" });
        }

        private void csvImportFileBrowseBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(csvImportBrowser.SelectedPath))
                csvImportBrowser.SelectedPath = Settings2.Shared.ImportFileLocation;
            var ok = csvImportBrowser.ShowDialog() == DialogResult.OK;
            if (!ok)
                return;
            csvImportFileTextEdit.Text  = csvImportBrowser.SelectedPath;
            // Only .csv files are listed; SetTreeListFiles trims the asterisk before matching.
            SetTreeListFiles(csvImportFileTreeList, csvImportBrowser.SelectedPath, new[] { "*.csv" });
        }

        private void importCsvBtn_Click(object sender, EventArgs e)
        {
            // The button and the double-click both go through DoCsvImport.
            DoCsvImport();
        }

        private void csvFmtFileTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // This tree uses its own name column, colCsvFmtName.
            if (e.Column != colCsvFmtName)
                return;
            if (e.Node.GetDisplayText("Size") == "<Folder>")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }

        private void csvImportFileTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Column != colCsvImpName)
                return;
            if (e.Node.GetDisplayText("Size") == "<Folder>")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }

        private void csvImportFileTreeList_DoubleClick(object sender, EventArgs e)
        {
            DoCsvImport();
        }

        /// <summary>
        /// Works like DoExcelImport: it checks that both selections are files, reads the JSON into
        /// a CsvImportFormat, builds a CsvImporter, and asks for price batch, cost change and
        /// allowance fields in that order. A Cancel anywhere ends the import without showing the
        /// progress form.
        /// </summary>
        private void DoCsvImport()
        {
            // Each failed check warns and stops before any file is read.
            if ((csvFmtFileTreeList == null) || (csvFmtFileTreeList.FocusedNode == null) || (csvFmtFileTreeList.FocusedNode[colCsvFmtSize].ToString() == "<Folder>"))
            {
                Messenger.Warn("Choose an import specification file", ParentForm);
                return;
            }
            if ((csvImportFileTreeList == null) || (csvImportFileTreeList.FocusedNode == null) || (csvImportFileTreeList.FocusedNode[colCsvImpSize].ToString() == "<Folder>"))
            {
                Messenger.Warn("Choose an import file", ParentForm);
                return;
            }
            var impfFileName    = string.Format(@"{0}", csvFmtFileTreeList.FocusedNode[colCsvFmtFullName]);
            var csvFileName     = string.Format(@"{0}", csvImportFileTreeList.FocusedNode[colCsvImpFullName]);

            using (var bpf = new FileImportProgressForm(SupportedFormatType.Csv, csvFileName, impfFileName, true))
            {
                // Reading and deserializing happen inside the using block, so a failure here still
                // disposes the form.
                var fmtJson = File.ReadAllText(impfFileName);
                var fmt     = JsonConvert.DeserializeObject<CsvImportFormat>(fmtJson);

                var impo    = new CsvImporter(fmt, csvFileName);

                var result = DialogResult.OK;

                // Once a prompt returns Cancel, the remaining prompts are skipped.
                if (impo.ImportFormat.HasPriceBatchBlock)
                    result = this.PromptForRequiredFields(impo.ImportFormat.PriceBatchOptions);

                if (result != DialogResult.Cancel && impo.ImportFormat.HasCostChangeBlock)
                    result = this.PromptForRequiredFields(impo.ImportFormat.CostChangeOptions);

                if (result != DialogResult.Cancel && impo.ImportFormat.HasAllowanceBlock)
                    result = this.PromptForRequiredFields(impo.ImportFormat.AllowanceOptions);

                // Returning here disposes the progress form without showing it.
                if (result == DialogResult.Cancel)
                    return;

                bpf.Importer = impo;
                bpf.ShowDialog();
            }
        }

        // FixedWidth...
        private void fwFmtFileBrowseBtn_Click(object sender, EventArgs e)
        {
            // The fixed-width specification browser starts from the specification folder setting.
            if (string.IsNullOrEmpty(fwFmtBrowser.SelectedPath))
                fwFmtBrowser.SelectedPath = Settings2.Shared.ImportSpecificationFileLocation;
            var ok = fwFmtBrowser.ShowDialog() == DialogResult.OK;
            if (!ok)
                return;
            fwFmtFileTextEdit.Text = fwFmtBrowser.SelectedPath;
            // Fixed-width specifications are JSON files too.
            SetTreeListFiles(fwFmtFileTreeList, fwFmtBrowser.SelectedPath, new[] { "*.json" });
        }

        private void fwImportFileBrowseBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(fwImportBrowser.SelectedPath))
                fwImportBrowser.SelectedPath = Settings2.Shared.ImportFileLocation;
            var ok = fwImportBrowser.ShowDialog() == DialogResult.OK;
            if (!ok)
                return;
            fwImportFileTextEdit.Text = fwImportBrowser.SelectedPath;
            // Fixed-width data files are listed by the .txt extension only.
            SetTreeListFiles(fwImportFileTreeList, fwImportBrowser.SelectedPath, new[] { "*.txt" });
        }

        private void importFwBtn_Click(object sender, EventArgs e)
        {
            // The button and the double-click both go through DoFwImport.
            DoFwImport();
        }

        private void fwFmtFileTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // This tree uses its own name column, colFwFmtName.
            if (e.Column != colFwFmtName)
                return;
            if (e.Node.GetDisplayText("Size") == "<Folder>")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }

        private void fwImportFileTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Only the name cell of the root folder node is made bold.
            if (e.Column != colFwImpName)
                return;
            if (e.Node.GetDisplayText("Size") == "<Folder>")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }

        private void fwImportFileTreeList_DoubleClick(object sender, EventArgs e)
        {
            // A double-click starts the same import as the button.
            DoFwImport();
        }
    }
}

/*
 * Exports a label batch to a tab-delimited text file and then launches an external label program
 * to print it; the file also defines a two-bar progress dialog. ExecuteAction checks the start
 * arguments and passes the batch id and an optional UPC filter to ExportLabelBatchToStylus. That
 * method checks the settings, the program file, the folder and whether the export file is free, in
 * that order. It then loads the batch header and detail table and writes one line per qualifying
 * row in the sign or shelf-label layout. It starts the program only after the file is written and
 * closed, and each failed setting check shows a warning and returns before anything is written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using CydeRex;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;



namespace CydeRex.Custom.TellaNex.PluginActions
{

    /// <summary>
    /// Fixed-size dialog with no control box, holding an outer and an inner progress bar, each with
    /// a label, above a message list; callers set the maxima once in the constructor and then move
    /// the positions and add messages as work proceeds.
    /// </summary>
    public class DoubleLoopProgressForm : Form
    {
        private LabelControl outerLoopLabel;
        private LabelControl innerLoopLabel;
        private ListBoxControl messagesListBox;
        private ProgressBarControl outerLoopProgressBar;
        private ProgressBarControl innerLoopProgressBar;

        public int OuterPosition
        {
            get { return this.outerLoopProgressBar.Position; }
            // The bar and the form are both repainted at once, so the new value shows even while
            // the UI thread is busy running the loop and not pumping messages.
            set { this.outerLoopProgressBar.Position = value; this.outerLoopProgressBar.Update(); this.Update(); }
        }

        public int InnerPosition
        {
            get { return this.innerLoopProgressBar.Position; }
            // Same immediate repaint as OuterPosition, for the inner bar; values should stay
            // between zero and the maximum set in the constructor.
            set { this.innerLoopProgressBar.Position = value; this.innerLoopProgressBar.Update(); this.Update(); }
        }

        public void AddMessage(string message)
        {
            // Items.Add returns the new item's index, and selecting it keeps the latest message
            // highlighted as the list grows.
            var index = this.messagesListBox.Items.Add(message);
            this.messagesListBox.SelectedIndex = index;

            this.messagesListBox.Update();
        }

        public void AppendToLast(string message)
        {
            // Takes the index as Count - 1, so at least one message must have been added first; a
            // null item becomes an empty string through the null-conditional before the text is
            // appended.
            var index = this.messagesListBox.Items.Count - 1;
            this.messagesListBox.Items[index] = this.messagesListBox.Items[index]?.ToString() + message;
            this.messagesListBox.Update();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first because it creates the labels and bars set here; the
        /// designer's placeholder texts are replaced by the caller's names and title.
        /// </summary>
        public DoubleLoopProgressForm(string outerLoopName, int outerLoopMax, string innerLoopName, int innerLoopMax, string title)
        {
            this.InitializeComponent();

            this.outerLoopLabel.Text = outerLoopName;
            this.outerLoopProgressBar.Properties.Maximum = outerLoopMax;

            this.innerLoopLabel.Text = innerLoopName;
            this.innerLoopProgressBar.Properties.Maximum = innerLoopMax;

            this.Text = title;
        }

        /// <summary>
        /// Releases the components container when disposing explicitly and it exists, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: BeginInit/EndInit and Suspend/ResumeLayout wrap the property setting so
        /// the controls apply it in one pass; with PercentView off and ShowTitle on, the bars show
        /// their numeric position rather than a percentage.
        /// </summary>
        private void InitializeComponent()
        {
            this.outerLoopLabel = new DevExpress.XtraEditors.LabelControl();
            this.innerLoopLabel = new DevExpress.XtraEditors.LabelControl();
            this.messagesListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.outerLoopProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.innerLoopProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.messagesListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outerLoopProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerLoopProgressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // outerLoopLabel
            // 
            this.outerLoopLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.outerLoopLabel.Location = new System.Drawing.Point(12, 12);
            this.outerLoopLabel.Name = "outerLoopLabel";
            this.outerLoopLabel.Size = new System.Drawing.Size(344, 13);
            this.outerLoopLabel.TabIndex = 1;
            this.outerLoopLabel.Text = "Outer Loop Label";
            // 
            // innerLoopLabel
            // 
            this.innerLoopLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.innerLoopLabel.Location = new System.Drawing.Point(12, 65);
            this.innerLoopLabel.Name = "innerLoopLabel";
            this.innerLoopLabel.Size = new System.Drawing.Size(344, 13);
            this.innerLoopLabel.TabIndex = 3;
            this.innerLoopLabel.Text = "Inner Loop Label";
            // 
            // messagesListBox
            // 
            this.messagesListBox.Location = new System.Drawing.Point(12, 121);
            this.messagesListBox.Name = "messagesListBox";
            this.messagesListBox.Size = new System.Drawing.Size(374, 158);
            this.messagesListBox.TabIndex = 4;
            // 
            // outerLoopProgressBar
            // 
            this.outerLoopProgressBar.Location = new System.Drawing.Point(12, 31);
            this.outerLoopProgressBar.Name = "outerLoopProgressBar";
            this.outerLoopProgressBar.Properties.PercentView = false;
            this.outerLoopProgressBar.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.outerLoopProgressBar.Properties.ShowTitle = true;
            this.outerLoopProgressBar.Size = new System.Drawing.Size(374, 18);
            this.outerLoopProgressBar.TabIndex = 0;
            // 
            // innerLoopProgressBar
            // 
            this.innerLoopProgressBar.Location = new System.Drawing.Point(12, 84);
            this.innerLoopProgressBar.Name = "innerLoopProgressBar";
            this.innerLoopProgressBar.Properties.PercentView = false;
            this.innerLoopProgressBar.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.innerLoopProgressBar.Properties.ShowTitle = true;
            this.innerLoopProgressBar.Size = new System.Drawing.Size(374, 18);
            this.innerLoopProgressBar.TabIndex = 2;
            // 
            // DoubleLoopProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 290);
            this.ControlBox = false;
            this.Controls.Add(this.messagesListBox);
            this.Controls.Add(this.innerLoopLabel);
            this.Controls.Add(this.outerLoopLabel);
            this.Controls.Add(this.outerLoopProgressBar);
            this.Controls.Add(this.innerLoopProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DoubleLoopProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DoubleLoopProgressForm";
            ((System.ComponentModel.ISupportInitialize)(this.messagesListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outerLoopProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerLoopProgressBar.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }


    /// <summary>
    /// These attributes give the action its caption, its small image key and the start-args type it
    /// expects; ExecuteAction casts to that type.
    /// </summary>
    [Caption("Print with RTI/Stylus")]
    [StartArgsType(typeof(LabelBatchStartArgs))]
    [SmallImage("export1")]
    public class LabelBatchStylusExportPlugin : PluginAction
    {
        public override IProgressReporter ProgressReporter
        {
            get;
            set;
        }

        /// <summary>
        /// Reports failure only for arguments of the wrong type or a batch id of 0; warnings and
        /// silent returns inside the export leave the returned result unchanged.
        /// </summary>
        public override ServiceResult ExecuteAction(StartArgs args)
        {
            var result = new ServiceResult();

            var startArgs1 = args as LabelBatchStartArgs;
            if (startArgs1 == null)
            {
                result.Successful = false;
                return result;
            }

            if (startArgs1.LabelBatchId == 0)
            {
                result.Successful = false;
                return result;
            }

            // Both branches pass UpcCodes through unchanged; null means every row with a non-empty
            // UPC is exported.
            if (startArgs1.UpcCodes == null)
                this.ExportLabelBatchToStylus(startArgs1.LabelBatchId, null);
            else
                this.ExportLabelBatchToStylus(startArgs1.LabelBatchId, startArgs1.UpcCodes);

            return result;
        }

        /// <summary>
        /// Reads all required settings and checks the environment before touching data, so a
        /// misconfiguration never leaves a half-written file; then it writes the file and starts
        /// the program without waiting for it.
        /// </summary>
        public void ExportLabelBatchToStylus(int labelBatchId, List<string> upcCodes)
        {
            var parentForm = App.Instance.ShellForm as Form;
            var exportFolder = Settings.TellaNex.StylusExportFolder;

            // Each check warns with the shell form as owner and returns before any data is read or
            // written.
            if (exportFolder == "")
            {
                Messenger.Warn("Settings->TellaNex->StylusExportFolder has not been configured", parentForm);
                return;
            }

            var exportFilename = Settings.TellaNex.StylusExportFilename;

            if (exportFilename == "")
            {
                Messenger.Warn("Settings->TellaNex->StylusExportFilename has not been configured", parentForm);
                return;
            }

            var exe = Settings.TellaNex.StylusExportProgram;
            if (string.IsNullOrEmpty(exe))
            {
                Messenger.Warn("Settings->TellaNex->StylusExportProgram has not been configured", parentForm);
                return;
            }

            // The program must exist before export, so a file is never written that nothing will
            // pick up.
            if (!File.Exists(exe))
            {
                Messenger.Warn("Label program not found: " + exe, parentForm);
                return;
            }

            if (!Directory.Exists(exportFolder))
            {
                Messenger.Warn("Directory '" + exportFolder + "' does not exist.\r\n\r\nCreate it, or configure it differently in Settings->TellaNex->StylusExportFolder", parentForm);
                return;
            }

            // An existing export file must be openable exclusively; if another process still holds
            // it, the export stops here with a warning instead of failing inside the StreamWriter.
            // A missing file skips the check and is created below.
            var exportPath = Path.Combine(exportFolder, exportFilename);
            if (File.Exists(exportPath) && !this.LockFileExclusively(exportPath))
            {
                Messenger.Warn("File in use: '" + exportPath + "'", parentForm);
                return;
            }

            // Read now but used only after the file is written; an empty value starts the program
            // without arguments.
            var arguments = Settings.TellaNex.StylusExportProgramArguments;

            // Get labels
            var productBatchService = new ProductBatchService();
            var labelBatchService = new LabelBatchService();

            // A header that comes back new means no saved batch exists for this id; this return,
            // and the two below for an empty result, are silent and skip both writing and
            // launching.
            var labelBatchHeader = labelBatchService.GetHeaderEntity(labelBatchId);
            if (labelBatchHeader.IsNew)
                return;

            // Only the first table of the returned DataSet is used; each of its rows is one
            // candidate label.
            var dst = labelBatchService.GetLabelBatchDetail(labelBatchId);
            if (dst.Tables.Count == 0)
                return;

            var labels = dst.Tables[0];
            if (labels.Rows.Count == 0)
                return;

            // Sign layout has 45 tab-separated fields, {0} to {44}, matching the 45 arguments in
            // the SIGN call. The custom formats drop zeros, so a SectionId or DepartmentId of 0
            // writes an empty field. {6:##0.00} writes 2.5 as "2.50", and {44:n2} adds group
            // separators, giving "1,234.50" under en-US.
            var formatSign = "{0}\t{1:0.00}\t{2:0.00}\t{3}\t{4}\t{5:##########}\t{6:##0.00}\t{7}\t{8:##0.00}\t{9}\t{10}\t{11}\t{12:##}\t{13:MM/dd/yyyy}\t{14}\t{15}\t{16}\t{17}\t{18}\t{19}\t{20}\t{21}\t{22}\t{23}\t{24}\t{25}\t{26}\t{27}\t{28}\t{29}\t{30}\t{31}\t{32}\t{33}\t{34}\t{35}\t{36}\t{37}\t{38}\t{39}\t{40}\t{41}\t{42}\t{43}\t{44:n2}";
            // Shelf layout has 41 fields: positions 8 and 9 are written as empty columns, so the
            // batch special price and deal quantity passed in are not output, and the sign-only
            // columns 36-37 and 43-44 do not exist.
            var formatShelfLabel = "{0}\t{1:0.00}\t{2:0.00}\t{3}\t{4}\t{5:##########}\t{6:##0.00}\t{7}\t\t\t{10}\t{11}\t{12:##}\t{13:MM/dd/yyyy}\t{14}\t{15}\t{16}\t{17}\t{18}\t{19}\t{20}\t{21}\t{22}\t{23}\t{24}\t{25}\t{26}\t{27}\t{28}\t{29}\t{30}\t{31}\t{32}\t{33}\t{34}\t{35}\t{36}\t{37}\t{38}\t{39}\t{40}";

            // Overwrites any previous export in code page 1252; the using block closes and flushes
            // the file before the program is launched below.
            using (StreamWriter sw = new StreamWriter(exportPath, false, System.Text.Encoding.GetEncoding(1252)))
            {
                foreach (DataRow labelRow in labels.Rows)
                {
                    // this is a label row
                    var labelUpc = StringUtils.IfNull(labelRow["Upc"], "");
                    // Rows with no UPC produce no line at all.
                    if (labelUpc == "")
                        continue;

                    // The filter uses List.Contains, an exact case-sensitive match against the
                    // row's UPC text.
                    if ((upcCodes != null) && !upcCodes.Contains(labelUpc))
                        continue;

                    string labelSizeText = null;
                    // Only "L" gives LONG; any other value, including DBNull (which formats as
                    // ""), gives SHORT.
                    switch (string.Format("{0}", labelRow["LabelSize"]))
                    {
                        case "L":
                            labelSizeText = "LONG";
                            break;
                        default:
                            labelSizeText = "SHORT";
                            break;
                    }

                    string clipStripText = null;
                    // A DSD row prints "DSD" in the clip-strip field in place of the size text.
                    if (BooleanUtils.IfNull(labelRow["IsDsd"], false))
                        clipStripText = "DSD";
                    else
                        clipStripText = labelSizeText;

                    var normalPrice = MathUtils.IfNull(labelRow["NormalPrice"], decimal.Zero);
                    var normalDealQty = MathUtils.IfNull(labelRow["NormalDealQty"], decimal.Zero);
                    // These batch values stay at zero or empty unless the Sign branch below fills
                    // them, which is what shelf labels output.
                    var batchSpecialPrice = 0.00M;
                    var batchDealQty = 0.00M;
                    var batchPriceMethod = "";
                    var batchDealPrice = 0.00M;

                    // Start date defaults to today when no product batch header is found.
                    var promotedStartDate = DateTime.Today;

                    // A null BatchId maps to -1, meaning the row belongs to no product batch.
                    var batchId = MathUtils.IfNull(labelRow["BatchId"], -1);
                    if (batchId != -1)
                    {
                        // Looked up once per row, so a batch with many labels repeats this call
                        // for each row.
                        var productBatchHeader = productBatchService.GetByBatchId(batchId, false);
                        if (!productBatchHeader.IsNew)
                            promotedStartDate = productBatchHeader.StartDate;
                    }

                    // This test is exact and case-sensitive, while the output switch below trims
                    // and upper-cases; an OutputType such as "SIGN" writes sign lines with the
                    // batch price fields left at their defaults.
                    if (labelBatchHeader.OutputType == "Sign")
                    {
                        if (batchId != -1)
                        {
                            var productBatchDetail = productBatchService.GetDetailByBatchIdUpc(batchId, labelUpc, true);
                            // On signs, a row whose UPC is not in the product batch detail is
                            // dropped entirely.
                            if (productBatchDetail.IsNew)
                                continue;

                            // A zero special price in the batch detail makes the sign fall back to
                            // the regular price and deal quantity. For example, with NormalPrice
                            // 3.99 and a detail special of 0, batchSpecialPrice becomes 3.99.
                            if (productBatchDetail.BatchSpecialPrice != decimal.Zero)
                            {
                                batchSpecialPrice = MathUtils.IfNull(labelRow["BatchSpecialPrice"], decimal.Zero);
                                batchDealQty = MathUtils.IfNull(labelRow["BatchDealQty"], decimal.Zero);
                            }
                            else
                            {
                                batchSpecialPrice = MathUtils.IfNull(labelRow["NormalPrice"], decimal.Zero);
                                batchDealQty = MathUtils.IfNull(labelRow["NormalDealQty"], decimal.Zero);
                            }

                            batchPriceMethod = productBatchDetail.BatchPriceMethod;
                            batchDealPrice = productBatchDetail.BatchDealPrice;
                            // When present, PromotedStartDate overrides the start date read
                            // from the product batch header above.
                            if (labelRow["PromotedStartDate"] != DBNull.Value)
                                promotedStartDate = (DateTime)labelRow["PromotedStartDate"];
                        }
                    }

                    // Prepare fields

                    // upc should be no more than 12 bytes
                    string upc = null;
                    // Substring(1, 12) drops the first character and keeps the next twelve, so a
                    // 13-character value loses its leading character and a 14-character one, say
                    // "12345678901234", becomes "234567890123", losing its last character too.
                    if (labelUpc.Length > 12)
                        upc = labelUpc.Substring(1, 12);
                    else
                        upc = labelUpc;

                    // A blank SupplierSku writes seven zeros; otherwise the SupplierId picks how
                    // many trailing characters are kept.
                    string sku = StringUtils.IfNull(labelRow["SupplierSku"], "").Trim();
                    string sku8Chars = null;
                    if (sku == "")
                        sku8Chars = "0000000";
                    else
                    {
                        // SupplierId text goes through int.Parse, so a non-numeric value throws
                        // and ends the export partway through the file.
                        int supplierId = int.Parse(StringUtils.IfNull(labelRow["SupplierId"], "0"));
                        // Suppliers above 20 keep the rightmost 8 characters and the rest keep 6:
                        // for sku "ABC123456789", supplier 25 gives "23456789" and supplier 5
                        // gives "456789"; shorter skus are kept whole.
                        if (supplierId > 20)
                        {
                            // rightmost 8 digits
                            if (sku.Length >= 8)
                                sku8Chars = sku.Substring(sku.Length - 8);
                            else
                                sku8Chars = sku;
                        }
                        else
                        {
                            if (sku.Length >= 6)
                                sku8Chars = sku.Substring(sku.Length - 6);
                            else
                                sku8Chars = sku;
                        }
                    }

                    // PackageSize defaults to 1 and is formatted by {1:0.00}, so it prints as
                    // "1.00".
                    var packageSize = MathUtils.IfNull(labelRow["PackageSize"], (short)1);
                    // Commas are stripped and the brand capped at 20 characters; a non-blank
                    // DisplayBrand then replaces it as-is, with no comma removal or length cap.
                    var productBrand = StringUtils.IfNull(labelRow["BrandName"], "").Replace(",", "");
                    if (productBrand.Length > 20)
                        productBrand = productBrand.Substring(0, 20);
                    if (StringUtils.IfNull(labelRow["DisplayBrand"], "").Trim() != string.Empty)
                        productBrand = string.Format("{0}", labelRow["DisplayBrand"]);

                    // Same rule for the description with a 40-character cap; a non-blank
                    // DisplayDescription is used unmodified.
                    var productName = StringUtils.IfNull(labelRow["BrandItemDescription"], "").Replace(",", "");
                    if (productName.Length > 40)
                        productName = productName.Substring(0, 40);
                    if (StringUtils.IfNull(labelRow["DisplayDescription"], "").Trim() != string.Empty)
                        productName = string.Format("{0}", labelRow["DisplayDescription"]);

                    string batchIdStr = "";
                    string localPluStr = "";
                    string isDepositLinkStr = "0";
                    string isWicStr = "0";


                    // Only positive batch ids are written, cut to their last three digits: 12345
                    // becomes "345".
                    if (MathUtils.IfNull(labelRow["BatchId"], 0) > 0)
                    {
                        batchIdStr = string.Format("{0:g0}", labelRow["BatchId"]);
                        if (batchIdStr.Length > 3)
                            batchIdStr = StringUtils.Right(batchIdStr, 3);
                    }

                    // location as AAA SSS PPP (aisle, position sort, position sequence)
                    int aisleSort = MathUtils.IfNull(labelRow["AisleSort"], 0);
                    // Location is written only when aisle, position sort and position sequence are
                    // all positive: 3, 12 and 7 give "003012007"; otherwise the field is empty.
                    int positionSort = MathUtils.IfNull(labelRow["PositionSort"], 0);
                    int positionSeq = MathUtils.IfNull(labelRow["PositionSeq"], 0);

                    if ((aisleSort > 0) && (positionSort > 0) && (positionSeq > 0))
                        localPluStr = string.Format("{0:000}{1:000}{2:000}", aisleSort, positionSort, positionSeq);

                    if (BooleanUtils.IfNull(labelRow["IsDepositLink"], false))
                        isDepositLinkStr = "1";

                    if (BooleanUtils.IfNull(labelRow["IsWic"], false))
                        isWicStr = "1";

                    // Replacing Environment.NewLine keeps each label on one output line; only that
                    // full sequence is replaced, and the same is done for the three text fields
                    // below.
                    var comment1 = string.Format("{0}", labelRow["DisplayComment1"]);
                    // remove any newline chars in the comment
                    comment1 = comment1.Replace(Environment.NewLine, " ");

                    var comment2 = string.Format("{0}", labelRow["DisplayComment2"]);
                    // remove any newline chars in the comment
                    comment2 = comment2.Replace(Environment.NewLine, " ");

                    var regDisplayCompareText = string.Format("{0}", labelRow["PromotedFormattedPrice"]);
                    regDisplayCompareText = regDisplayCompareText.Replace(Environment.NewLine, " ");

                    var promotedComment = string.Format("{0}", labelRow["PromotedComment"]);
                    promotedComment = promotedComment.Replace(Environment.NewLine, " ");

                    decimal productSize = 0.00M;
                    // ProductSize is parsed from its text in the current culture; unparsable text
                    // falls back to 0, written as "0.00".
                    if (labelRow["ProductSize"] != DBNull.Value)
                    {
                        var success = decimal.TryParse(string.Format("{0}", labelRow["ProductSize"]), out productSize);
                        if (!success)
                            productSize = 0.00M;
                    }

                    // OutputType is trimmed and upper-cased here; a value matching neither case
                    // writes nothing for the row, though the row is still processed.
                    switch (labelBatchHeader.OutputType.Trim().ToUpper())
                    {
                        case "SHELFLABEL":
                            // Shelf-label line: fields 0-7 and 10-35 as in the sign layout, then
                            // the five location columns as 36-40; DBNull cells format as empty
                            // fields.
                            sw.WriteLine(formatShelfLabel,
                                            upc,
                                            packageSize,
                                            productSize,
                                            StringUtils.IfNull(labelRow["ProductUOM"], ""),
                                            sku8Chars,
                                            MathUtils.IfNull(labelRow["SectionId"], 0),
                                            normalPrice,
                                            normalDealQty,
                                            batchSpecialPrice,
                                            batchDealQty,
                                            productBrand,
                                            productName,
                                            MathUtils.IfNull(labelRow["DepartmentId"], (short)0),
                                            promotedStartDate,
                                            clipStripText,
                                            labelSizeText,
                                            StringUtils.IfNull(labelRow["SMI"], ""),
                                            StringUtils.IfNull(labelRow["SupplierName"], ""),
                                            batchIdStr,
                                            string.Format("{0:MM/dd/yyyy}", labelRow["PromotedEndDate"]),
                                            localPluStr,
                                            regDisplayCompareText,
                                            labelRow["PromotedSaveAmountText"],
                                            promotedComment,
                                            labelRow["GroupBrandName"],
                                            labelRow["GroupItemDescription"],
                                            labelRow["GroupSizeRange"],
                                            labelRow["GroupComment"],
                                            labelRow["GroupPrintQty"],
                                            comment1,
                                            comment2,
                                            labelRow["DisplayComment3"],
                                            labelRow["SoldAs"],
                                            isDepositLinkStr,
                                            isWicStr,
                                            labelRow["ProductStatusDescription"],
                                            labelRow["AisleSort"],
                                            labelRow["AisleName"],
                                            labelRow["PositionSort"],
                                            labelRow["PositionName"],
                                            labelRow["PositionSeq"]);
                            break;
                        case "SIGN":
                            // Sign line: adds ReducedSalePrice and CouponReductionAmount as fields
                            // 36-37, shifting location to 38-42, then the batch price method and
                            // deal price as 43-44.
                            sw.WriteLine(formatSign,
                                            upc,
                                            packageSize,
                                            productSize,
                                            StringUtils.IfNull(labelRow["ProductUOM"], ""),
                                            sku8Chars,
                                            MathUtils.IfNull(labelRow["SectionId"], 0),
                                            normalPrice,
                                            normalDealQty,
                                            batchSpecialPrice,
                                            batchDealQty,
                                            productBrand,
                                            productName,
                                            MathUtils.IfNull(labelRow["DepartmentId"], (short)0),
                                            promotedStartDate,
                                            clipStripText,
                                            labelSizeText,
                                            StringUtils.IfNull(labelRow["SMI"], ""),
                                            StringUtils.IfNull(labelRow["SupplierName"], ""),
                                            batchIdStr,
                                            string.Format("{0:MM/dd/yyyy}", labelRow["PromotedEndDate"]),
                                            localPluStr,
                                            regDisplayCompareText,
                                            labelRow["PromotedSaveAmountText"],
                                            promotedComment,
                                            labelRow["GroupBrandName"],
                                            labelRow["GroupItemDescription"],
                                            labelRow["GroupSizeRange"],
                                            labelRow["GroupComment"],
                                            labelRow["GroupPrintQty"],
                                            comment1,
                                            comment2,
                                            labelRow["DisplayComment3"],
                                            labelRow["SoldAs"],
                                            isDepositLinkStr,
                                            isWicStr,
                                            labelRow["ProductStatusDescription"],
                                            labelRow["ReducedSalePrice"],
                                            labelRow["CouponReductionAmount"],
                                            labelRow["AisleSort"],
                                            labelRow["AisleName"],
                                            labelRow["PositionSort"],
                                            labelRow["PositionName"],
                                            labelRow["PositionSeq"], 
                                            batchPriceMethod, 
                                            batchDealPrice);
                            break;
                    }
                }
            }

            // The program starts with no arguments when none are configured, instead of being
            // given an empty argument string.
            ProcessStartInfo ps;
            if (string.IsNullOrEmpty(arguments))
                ps = new ProcessStartInfo(exe);
            else
                ps = new ProcessStartInfo(exe, arguments);

            // Working directory is the program's own folder, so relative paths it uses resolve
            // there rather than in this application's folder.
            ps.WorkingDirectory = Path.GetDirectoryName(exe);

            // Starts the label program and returns at once; the process is not awaited, and its
            // outcome does not reach the plugin's result.
            Process.Start(ps);
        }

        /// <summary>
        /// Ensure no other processes or threads are using this file.
        /// </summary>
        /// <param name="path">String path to the file to lock</param>
        /// <returns>True if lock was successful, false otherwise</returns>
        private bool LockFileExclusively(String path)
        {
            // Opening with FileShare.None fails with an IOException while any other handle is
            // open. Both lock and stream are released on leaving the using block, so true means
            // the file was free at that moment, not that it stays held. Only IOException maps to
            // false; other exceptions, such as access denied, reach the caller.
            try
            {
                using (var fileStream = File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    fileStream.Lock(0, fileStream.Length);
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }


    }
}

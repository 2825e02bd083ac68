/*
 * One purchasing line built from an exchanger part, with text, quantity and an optional rich-text
 * attachment. GetPurchaseLineItems makes one line for each part each exchanger includes in its
 * estimate, using the US or metric description according to the project's unit system. It then
 * runs GenerateAttachment on every line. For tube parts of a shell-and-tube exchanger with a
 * U-bend schedule, that step builds a bend schedule table, adds a reference to the description and
 * stores the table as an attachment. Changing Description or Requirements also signals
 * DescriptionAndRequirements.
 */
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.Linq;
using System;
using ValmeDor.Units;

namespace ValmeDor.ViewModels;

public class PurchaseLineItem : InputViewModel {

    /// <summary>
    /// Each new instance gets its own id from a fresh short GUID.
    /// </summary>
    public string Id { get; set; } = (string) ShortGuid.NewGuid();

    private string? _description;

    public string? Description {
        get { return _description; }
        set {
            if (value == _description) return;
            _description = value;
            OnPropertyChanged(nameof(Description));
            // DescriptionAndRequirements is derived from this value, so bindings to it must be
            // told as well.
            OnPropertyChanged(nameof(DescriptionAndRequirements));
        }
    }

    private string? _requirements;
    public string? Requirements {
        get { return _requirements; }
        set {
            if (value == _requirements) return;
            _requirements = value;
            RaisePropertyChanged(nameof(Requirements));
            RaisePropertyChanged(nameof(DescriptionAndRequirements));
        }
    }

    public string? DescriptionAndRequirements {
        get {
            // For example, "Tube" with "ASTM" gives "Tube\n\nASTM". A null or empty Requirements
            // returns Description alone, which may itself be null.
            if (!string.IsNullOrEmpty(Requirements)) {
                return Description + "\n\n" + Requirements;
            }
            return Description;
        }
    }

    private string? _quantity;
    public string? Quantity {
        get { return _quantity; }
        set {
            if (value == _quantity) return;
            _quantity = value;
            RaisePropertyChanged(nameof(Quantity));
        }
    }

    /// <summary>
    /// New lines default to "EA." as their unit.
    /// </summary>
    private string? _quantityUnits = "EA.";
    public string? QuantityUnits {
        get { return _quantityUnits; }
        set {
            if (value == _quantityUnits) return;
            _quantityUnits = value;
            RaisePropertyChanged(nameof(QuantityUnits));
        }
    }

    public double? UnitPrice { get; set; }

    public double? ExtendedPrice { get; set; }

    public ExchViewModel? ExchViewModel { get; set; }

    public PartViewModel? PartViewModel { get; set; }

    // Attachment
    public AttachmentViewModel? AttachmentViewModel { get; set; }
    private void GenerateAttachment() {
        // An attachment is built only for a tube part of a shell-and-tube exchanger that has at
        // least one bend schedule row; every other line has its attachment set to null.
        if (PartViewModel is TubesViewModel && ExchViewModel is ShellTubeViewModel shellTubeViewModel &&
                shellTubeViewModel.TubeLayoutViewModel.XsUBendSchedule.Count > 0) {

            // The unit name is compared with "mm" below to choose how many decimals to show.
            string UomLen = shellTubeViewModel.LengthU.ToString();

            using (var server = new DevExpress.XtraRichEdit.RichEditDocumentServer()) {
                var doc = server.Document;

                // One header row plus one row per schedule entry, in five columns. For example,
                // three bends give a 4×5 table.
                var table = doc.Tables.Create(doc.Range.End,
                    shellTubeViewModel.TubeLayoutViewModel.XsUBendSchedule.Count + 1, 5);
                table.Indent = 30;
                table.BeginUpdate();

                doc.InsertText(table.Cell(0, 0).Range.Start, "Row");
                doc.InsertText(table.Cell(0, 1).Range.Start, "No. Tubes");
                doc.InsertText(table.Cell(0, 2).Range.Start,
                    $"Stright Length\n[{UomLen}]");
                doc.InsertText(table.Cell(0, 3).Range.Start,
                    $"Bend Diameter\n[{UomLen}]");
                doc.InsertText(table.Cell(0, 4).Range.Start,
                    $"Total Length\n[{UomLen}]");

                for (int iRow = 0;
                        iRow < shellTubeViewModel.TubeLayoutViewModel.XsUBendSchedule.Count; iRow++) {

                    var row = shellTubeViewModel.TubeLayoutViewModel.XsUBendSchedule[iRow];

                    doc.InsertSingleLineText(table.Cell(iRow + 1, 0).Range.Start, row.Label);
                    doc.InsertSingleLineText(table.Cell(iRow + 1, 1).Range.Start,
                        row.TubeCount?.ToString());
                    // Millimetres show 0 decimals for lengths and 1 for the bend diameter. Any
                    // other unit shows 2 and 3.
                    doc.InsertSingleLineText(table.Cell(iRow + 1, 2).Range.Start,
                        row.StraightLength.S(UomLen == "mm" ? 0 : 2));
                    doc.InsertSingleLineText(table.Cell(iRow + 1, 3).Range.Start,
                        row.UBendDiameter.S(UomLen == "mm" ? 1 : 3));
                    doc.InsertSingleLineText(table.Cell(iRow + 1, 4).Range.Start,
                        row.TotalUBendLength.S(UomLen == "mm" ? 0 : 2));
                }

                //https://msdn.microsoft.com/EN-US/library/dn631849.aspx
                var cpTable = doc.BeginUpdateCharacters(table.Range);
                // The whole table is set to Courier New first. The header row is restyled
                // afterwards, so its Arial bold is not overwritten.
                cpTable.FontName = "Courier New";
                doc.EndUpdateCharacters(cpTable);

                table.EndUpdate();

                //Format header row
                cpTable = doc.BeginUpdateCharacters(table.Rows[0].Range);
                cpTable.FontName = "Arial";
                cpTable.FontSize = 9f;
                cpTable.Bold = true;
                doc.EndUpdateCharacters(cpTable);

                table.EndUpdate();

                //Add additional description
                Description += $"\nSee bend schedule: {shellTubeViewModel.ItemNo}";

                // The RTF text is read while the document server is still open, before it is
                // disposed at the end of the using block.
                AttachmentViewModel = new AttachmentViewModel {
                    RtfText = doc.RtfText,
                    Title = $"Bend schedule: {shellTubeViewModel.ItemNo}"
                };
            }
        } else { AttachmentViewModel = null; }
    }

    // Static Methods
    public static IEnumerable<PurchaseLineItem> GetPurchaseLineItems(IEnumerable<ExchViewModel> exchs) {

        // Collects every line first, so that attachments are generated in a separate pass
        // afterwards.
        var collector = new List<PurchaseLineItem>();
        // Decides once, for all exchangers, which purchasing description to use.
        bool isUsUnits =
            IocContainer.Project.UomSystem == UomRepository.US;
        foreach (var exchViewModel in exchs) {
            // A null QuantityPerUnit gives a null Quantity rather than an empty string.
            collector.AddRange(exchViewModel.PartsIncludedInEstimate.Select(x => new PurchaseLineItem {
                ExchViewModel = exchViewModel,
                Description = isUsUnits ? x.UsPurchasingDescription : x.MetricPurchasingDescription,
                PartViewModel = x,
                Quantity = x.QuantityPerUnit?.ToString()
            }));
        }
        // Each call changes its own line only, setting the attachment and possibly extending the
        // description.
        foreach (var pli in collector) {
            pli.GenerateAttachment();
        }
        return collector;
    }
}

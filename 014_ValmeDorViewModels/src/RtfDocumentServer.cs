/*
 * Builds a rich-text report inside a DevExpress RichEditDocumentServer by appending content to the
 * end of one shared Document: plain, colored and bold lines, equations, pass/fail checks and
 * tables. The constructor sets default fonts and spacing and registers the table style that
 * AddTable and AddDoubleWideTable apply, so these defaults are in place before any content is
 * added. Equation text is first formatted through CodeCalcViewModelPropertyFormatter and then
 * scanned for %name% or %name_sub% markers, which become italic symbols with subscripts. The
 * finished document is either saved as RTF or printed through the link from GetPrintLink, which
 * first copies the static page settings onto every section.
 */
using DevExpress.Office.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public class RtfDocumentServer
    {
        /// <summary>
        /// The server owns the content, and the constructor caches its Document in document, so
        /// both fields refer to the same document for the life of the instance.
        /// </summary>
        private RichEditDocumentServer server = new RichEditDocumentServer();
        private Document document;
        /// <summary>
        /// Created once in the constructor and returned by GetPrintLink, so page settings applied
        /// there affect this same link's output.
        /// </summary>
        private readonly PrintableComponentLink printLink;
        /// <summary>
        /// Table style with Segoe UI text, 20-unit cell padding and single black borders on every
        /// outer and inner edge, registered as "MyTableStyle" and assigned by both table builders.
        /// </summary>
        private TableStyle tStyleMain;
        /// <summary>
        /// Serves as the IFormatProvider for the equation methods, and its MeasureableViewModel
        /// (set in the constructor) also supplies the pressure and stress unit labels used by the
        /// check methods.
        /// </summary>
        public CodeCalcViewModelPropertyFormatter CodeCalcViewModelPropertyFormatter { get; } = new CodeCalcViewModelPropertyFormatter();

        /// <summary>
        /// Defaults set here apply to any appended text that has no formatting of its own: Courier
        /// New at 10 in dark grey, spacing after of 2, and line spacing 1.1. Methods such as
        /// AddBoldLine override them per range.
        /// </summary>
        public RtfDocumentServer(MeasurableViewModel codeCalcViewModel)
        {
            this.CodeCalcViewModelPropertyFormatter.MeasureableViewModel = codeCalcViewModel;
            document = server.Document;
            document.DefaultParagraphProperties.SpacingAfter = 2f;
            server.Document.DefaultCharacterProperties.FontName = "Courier New";
            server.Document.DefaultCharacterProperties.FontSize = 10f;
            server.Document.DefaultCharacterProperties.ForeColor = Color.FromArgb(40, 40, 40);
            server.Document.DefaultParagraphProperties.LineSpacingMultiplier = 1.1f;
            printLink = new PrintableComponentLink { Component = server };
            tStyleMain = document.TableStyles.CreateNew();
            tStyleMain.FontName = "Segoe UI";
            tStyleMain.CellRightPadding = 20f;
            tStyleMain.CellLeftPadding = 20f;
            tStyleMain.TableBorders.InsideHorizontalBorder.LineStyle = TableBorderLineStyle.Single;
            tStyleMain.TableBorders.InsideHorizontalBorder.LineColor = System.Drawing.Color.Black;
            tStyleMain.TableBorders.InsideVerticalBorder.LineStyle = TableBorderLineStyle.Single;
            tStyleMain.TableBorders.InsideVerticalBorder.LineColor = System.Drawing.Color.Black;
            tStyleMain.TableBorders.Left.LineColor = System.Drawing.Color.Black;
            tStyleMain.TableBorders.Left.LineStyle = TableBorderLineStyle.Single;
            tStyleMain.TableBorders.Right.LineColor = System.Drawing.Color.Black;
            tStyleMain.TableBorders.Right.LineStyle = TableBorderLineStyle.Single;
            tStyleMain.TableBorders.Top.LineColor = System.Drawing.Color.Black;
            tStyleMain.TableBorders.Top.LineStyle = TableBorderLineStyle.Single;
            tStyleMain.TableBorders.Bottom.LineColor = System.Drawing.Color.Black;
            tStyleMain.TableBorders.Bottom.LineStyle = TableBorderLineStyle.Single;
            tStyleMain.Name = "MyTableStyle";
            document.TableStyles.Add(tStyleMain);
        }

        /// <summary>
        /// When PageSettings is null, the sections keep their current layout. Otherwise paper kind,
        /// orientation and margins are copied onto every section each time this is called, before
        /// the link is returned.
        /// </summary>
        public PrintableComponentLink GetPrintLink()
        {
            if (PageSettings != null)
            {

                foreach (Section section in document.Sections)
                {
                    section.Page.PaperKind = PageSettings.PaperKind;
                    section.Page.Landscape = PageSettings.Landscape;
                    // PageSettings margins are in hundredths of an inch, while section margins use
                    // document units, so each margin is converted; a value of 100 means one inch.
                    section.Margins.Left = DevExpress.Office.Utils.Units.HundredthsOfInchToDocuments(PageSettings.Margins.Left);
                    section.Margins.Right = DevExpress.Office.Utils.Units.HundredthsOfInchToDocuments(PageSettings.Margins.Right);
                    section.Margins.Top = DevExpress.Office.Utils.Units.HundredthsOfInchToDocuments(PageSettings.Margins.Top);
                    section.Margins.Bottom = DevExpress.Office.Utils.Units.HundredthsOfInchToDocuments(PageSettings.Margins.Bottom);
                }
            }

            return printLink;
        }

        /// <summary>
        /// Static, so one value is shared by every instance, and setting it affects all later
        /// GetPrintLink calls.
        /// </summary>
        public static XtraPageSettings PageSettings { get; set; }

        /// <summary>
        /// The markup is parsed as RTF and placed after everything appended so far.
        /// </summary>
        public void AppendRtf(string rtfText)
        {
            document.AppendRtfText(rtfText);
        }

        /// <summary>
        /// The stream is read as RTF, and its content goes after everything appended so far.
        /// </summary>
        public void AppendDocument(Stream stream)
        {
            document.AppendDocumentContent(stream, DocumentFormat.Rtf);
        }

        /// <summary>
        /// Appends a line break whose character size is set to size points, so the extra line is
        /// sized by that value instead of the default 10.
        /// </summary>
        public void AddWhiteSpace(int size = 8)
        {
            var r = document.AppendText("\n");
            CharacterProperties cp = document.BeginUpdateCharacters(r);
            cp.FontSize = size;
            document.EndUpdateCharacters(cp);
        }

        public void AddLine(string text)
        {
            document.AppendText(text + "\n");
        }

        /// <summary>
        /// Same as AddLine, but the appended range, newline included, is switched from the Courier
        /// New default to Segoe UI.
        /// </summary>
        public void AddSegoeUITextLine(string text)
        {
            var r = document.AppendText(text + "\n");
            CharacterProperties cp = document.BeginUpdateCharacters(r);
            cp.FontName = "Segoe UI";
            document.EndUpdateCharacters(cp);
        }
        
        /// <summary>
        /// ToString with the formatter passes each interpolated value through
        /// CodeCalcViewModelPropertyFormatter before AppendSymbols turns %...% markers into italic
        /// symbols. Passing addNewLine as false lets later Add calls continue on the same line.
        /// </summary>
        public void AddEq(FormattableString formattable, bool addNewLine = true)
        {
            var result = formattable.ToString(CodeCalcViewModelPropertyFormatter);
            AppendSymbols(result);
            if (addNewLine)
            {
                document.AppendText("\n");
            }
        }
        /// <summary>
        /// Walks the text in pairs of '%': text outside a pair is appended as is, and text inside
        /// is handed to AppendSymbol. Example: "t = %t_r% + 2" appends "t = ", then italic t with
        /// subscript r, then " + 2". An unmatched '%' is appended literally together with all text
        /// from the current position.
        /// </summary>
        private void AppendSymbols(string text)
        {
            int start = 0;
            while (start < text.Length)
            {
                int firstPercent = text.IndexOf('%', start);
                if (firstPercent < 0)
                {
                    document.AppendText(text.Substring(start));
                    break;
                }
                int secondPercent = text.IndexOf('%', firstPercent + 1);
                if (secondPercent < 0)
                {
                    document.AppendText(text.Substring(start));
                    break;
                }

                // Append the text between start and firstPercent
                if (firstPercent > start)
                {
                    document.AppendText(text.Substring(start, firstPercent - start));
                }

                // Empty when two '%' are adjacent, so "%%" produces an empty symbol, not a literal
                // percent sign.
                string symbol = text.Substring(firstPercent + 1, secondPercent - firstPercent - 1);
                AppendSymbol(symbol);
                start = secondPercent + 1; // Move start beyond the symbol
            }
        }

        /// <summary>
        /// The part before the first '_' becomes italic text, and the part after it becomes an
        /// italic subscript. With more than one '_', as in "a_b_c", only "a" and "b" are written.
        /// </summary>
        private void AppendSymbol(string symbol)
        {
            var parts = symbol.Split(new[] { '_' }); // Split the symbol into name and subscript (if any)

            var main = document.AppendText(parts[0]);
            var mainp = document.BeginUpdateCharacters(main);
            mainp.Italic = true;
            document.EndUpdateCharacters(mainp);

            if (parts.Length > 1) // If there's a subscript
            {
                var subScript = document.AppendText(parts[1]);
                var subp = document.BeginUpdateCharacters(subScript);
                subp.Subscript = true;
                subp.Italic = true;
                document.EndUpdateCharacters(subp);
            }
        }
        
        public void AddText(string text)
        {
            document.AppendText(text);
        }
        public void AddRedText(string text)
        {
            var r = document.AppendText(text);
            CharacterProperties cp = document.BeginUpdateCharacters(r);
            cp.ForeColor = Color.Red;
            document.EndUpdateCharacters(cp);
        }
        /// <summary>
        /// Unlike AddEq, the formatted text is appended as one red run without AppendSymbols, so
        /// any %...% markers show as typed, and a newline is always added.
        /// </summary>
        public void AddRedEq(FormattableString formattable)
        {
            var r = document.AppendText(formattable.ToString(CodeCalcViewModelPropertyFormatter) + "\n");
            CharacterProperties cp = document.BeginUpdateCharacters(r);
            cp.ForeColor = Color.Red;
            document.EndUpdateCharacters(cp);
        }
        public void AddRedLine(string text)
        {
            var r = document.AppendText(text + "\n");
            CharacterProperties cp = document.BeginUpdateCharacters(r);
            cp.ForeColor = Color.Red;
            document.EndUpdateCharacters(cp);
        }
        public void AddGreenText(string text)
        {
            var r = document.AppendText(text);
            CharacterProperties cp = document.BeginUpdateCharacters(r);
            cp.ForeColor = Color.Green;
            document.EndUpdateCharacters(cp);
        }

        /// <summary>
        /// Writes the comparison and then a green OK or red Insufficient verdict on the same line,
        /// using the view model's pressure unit. A comparison of nullable doubles is false when
        /// either side is null, so missing data takes the red branch and prints "&lt;No Data&gt;".
        /// Example: MAWP 150 against design 100 gives "150.0 u &gt;= 100 u   OK for ...", where u
        /// is the unit.
        /// </summary>
        public void AddPressureCheck(double? designPressure, double? MAWP, string pressureName)
        {
            var u = this.CodeCalcViewModelPropertyFormatter.MeasureableViewModel.PressureU;
            if (MAWP >= designPressure)
            {
                this.AddText($"{MAWP.S()} {u} >= {designPressure.S()} {u}");
                this.AddGreenText("   OK for " + pressureName + "\n");
            }
            else
            {
                this.AddText($"{designPressure.S()} {u} > {MAWP.S()} {u}");
                this.AddRedText("   Insufficient for " + pressureName + "\n");
            }
        }

        /// <summary>
        /// Follows the same null rule as AddPressureCheck, so a null on either side gives the red
        /// message. Both verdicts end with two newlines, which leaves a blank line after the check.
        /// </summary>
        public void AddStressCheck(double? actualStress, double? allowableStress)
        {
            var u = this.CodeCalcViewModelPropertyFormatter.MeasureableViewModel.StressU;
            if (allowableStress >= actualStress)
            {
                this.AddText($"{actualStress.S()} {u} <= {allowableStress.S()} {u}");
                this.AddGreenText("   Stress is acceptable\n\n");
            }
            else
            {
                this.AddText($"{actualStress.S()} {u} > {allowableStress.S()} {u}");
                this.AddRedText("   Stress is greater than allowed\n\n");
            }
        }

        /// <summary>
        /// Heading line in Segoe UI Semibold and pure black, with spacing after of 14 instead of
        /// the default 2.
        /// </summary>
        public void AddSemiboldLine(string text)
        {
            var r = document.AppendText(text + "\n");
            CharacterProperties cp = document.BeginUpdateCharacters(r);
            cp.FontName = "Segoe UI Semibold";
            cp.ForeColor = Color.FromArgb(0x00, 0x00, 0x00);
            document.EndUpdateCharacters(cp);

            ParagraphProperties pp = document.BeginUpdateParagraphs(r);
            pp.SpacingAfter = 14f;
            document.EndUpdateParagraphs(pp);
        }
        /// <summary>
        /// Bold Segoe UI in a slightly lighter black than AddSemiboldLine, with the same spacing
        /// after of 14.
        /// </summary>
        public void AddBoldLine(string text)
        {
            var r = document.AppendText(text + "\n");
            CharacterProperties cp = document.BeginUpdateCharacters(r);
            cp.Bold = true;
            cp.ForeColor = Color.FromArgb(30, 30, 30);
            cp.FontName = "Segoe UI";
            document.EndUpdateCharacters(cp);

            ParagraphProperties pp = document.BeginUpdateParagraphs(r);
            pp.SpacingAfter = 14f;
            document.EndUpdateParagraphs(pp);
        }

        /// <summary>
        /// Rows are materialized first so counts are known. Throws on an empty sequence, and every
        /// row must have at least as many items as the first row. A -1 or null argument means an
        /// automatic choice based on the shape.
        /// </summary>
        /// <summary>A table of the given rows, each row its cells.</summary>
        public Table AddTable(params string[][] rows) => AddTable((IEnumerable<IEnumerable<string>>)rows);

        /// <summary>
        /// n is the row count and m comes from the first row, so items beyond m in later rows are
        /// not written. Examples: 2 rows shade the first row; 3 columns shade the first two columns
        /// and remove the line between columns 0 and 1; more than 2 rows and more than 3 columns,
        /// with both counts at -1, shade the first row and first column. Any other shape keeps -1,
        /// so nothing is shaded.
        /// </summary>
        public Table AddTable(IEnumerable<IEnumerable<string>> values, int rowColorCount = -1, int columnColorCount = -1, bool? hideSecondLine = null)
        {
            var valuesList = values.Select(x => x.ToList()).ToList();
            int n = valuesList.Count;
            int m = valuesList.First().Count;

            if (n == 2 && rowColorCount == -1)
            {
                rowColorCount = 1;
            }
            if (m == 3 && hideSecondLine is null)
            {
                hideSecondLine = true;
            }
            if (columnColorCount == -1 && m == 3)
            {
                columnColorCount = 2;
            }
            if (n > 2 && m > 3 && columnColorCount == -1 && rowColorCount == -1)
            {
                columnColorCount = 1;
                rowColorCount = 1;
            }
            // The table is created at the current end of the document and filled between
            // BeginUpdate and EndUpdate, so the cell edits apply as one batch.
            Table t = document.Tables.Create(document.Range.End, n, m);
            t.BeginUpdate();
            t.Style = tStyleMain;

            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < m; j++)
                {
                    var r = t.Cell(i, j).Range;
                    document.InsertText(r.Start, valuesList[i][j]);
                    // A cell is shaded if it is in one of the first columnColorCount columns or
                    // the first rowColorCount rows, so a count of -1 or 0 shades nothing along
                    // that axis.
                    if (j < columnColorCount || i < rowColorCount)
                    {
                        t.Cell(i, j).BackgroundColor = System.Drawing.Color.AliceBlue;
                    }
                }
            }

            // Removes the vertical line between columns 0 and 1 on every row by clearing the right
            // border of one cell and the left border of its neighbour.
            if (m >= 2 && hideSecondLine == true)
            {
                for (int i = 0; i < n; i++)
                {
                    t.Cell(i, 0).Borders.Right.LineStyle = TableBorderLineStyle.None;
                    t.Cell(i, 1).Borders.Left.LineStyle = TableBorderLineStyle.None;
                }
            }
            t.EndUpdate();
            return t;
        }

        /// <summary>
        /// Lays the rows out as two halves side by side. With k items in the first row, the table
        /// has ceil(count/2) rows and 2k+1 columns, and column k stays empty between the halves.
        /// Example: 5 rows of 2 items give a 3x5 table, where rows 0-2 fill columns 0-1, rows 3-4
        /// fill columns 3-4 of table rows 0-1, and the last right half is blank. values is
        /// enumerated again on each Count and ElementAt call, so it must yield the same rows every
        /// time.
        /// </summary>
        public Table AddDoubleWideTable(IEnumerable<IEnumerable<string>> values, bool useInputStyle = true)
        {
            int n = (int)Math.Ceiling(values.Count() / 2.0);
            int m = (values.First().Count()) * 2 + 1;
            Table t = document.Tables.Create(document.Range.End, n, m);
            if (!useInputStyle)
            {
                // Without the shared style, the table gets an indent of 20 instead.
                t.Indent = 20;
            }
            t.BeginUpdate();
            if (useInputStyle)
            {
                t.Style = tStyleMain;
            }

            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < values.ElementAt(i).Count(); j++)
                {
                    var r = t.Cell(i, j).Range;
                    document.InsertSingleLineText(r.Start, values.ElementAt(i).ElementAt(j));
                }
            }

            for (int i = 0; i < values.Count() - n; i++)
            {
                for (int j = 0; j < values.ElementAt(i + n).Count(); j++)
                {
                    // For m = 2k+1, m / 2 + 1 equals k + 1, the first column after the empty
                    // middle one.
                    var r = t.Cell(i, j + m / 2 + 1).Range;
                    document.InsertSingleLineText(r.Start, values.ElementAt(i + n).ElementAt(j));
                }
            }

            // Only column 1, the second column of the left half, is set to Courier New; the
            // matching right-half column is left unchanged.
            if (useInputStyle)
            {
                for (int i = 0; i < n; i++)
                {
                    var cell = t.Cell(i, 1);
                    var range = cell.Range;
                    CharacterProperties cp = document.BeginUpdateCharacters(range);
                    cp.FontName = "Courier New";
                    document.EndUpdateCharacters(cp);
                }

            }
            t.EndUpdate();
            return t;
        }

        /// <summary>
        /// Sets every cell to Segoe UI 9, centers text in every column after the first, and gives
        /// column 0 a fixed preferred width of firstCellWidth. The column count is read from the
        /// first row and used for all rows.
        /// </summary>
        public void SetTableFontSize(Table table, float firstCellWidth)
        {
            table.BeginUpdate();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                for (int j = 0; j < table.Rows.First.Cells.Count; j++)
                {
                    var range = table.Cell(i, j).Range;

                    CharacterProperties cp = document.BeginUpdateCharacters(range);
                    cp.FontName = "Segoe UI";
                    cp.FontSize = 9;
                    if (i == 0 || j == 0) // First column or first row
                    {
                        cp.FontName = "Segoe UI";
                    }
                    else // Input fields
                    {
                        cp.FontName = "Segoe UI";
                    }
                    document.EndUpdateCharacters(cp);
                    if (j > 0)
                    {
                        ParagraphProperties pp = document.BeginUpdateParagraphs(range);
                        pp.Alignment = ParagraphAlignment.Center;
                        document.EndUpdateParagraphs(pp);
                    }
                    else
                    {
                        table.Cell(i, j).PreferredWidth = firstCellWidth;
                        table.Cell(i, j).PreferredWidthType = WidthType.Fixed;
                    }
                }
            }
            table.EndUpdate();
        }
        /// <summary>
        /// Writes the whole document as RTF, including anything added through AppendRtf or
        /// AppendDocument.
        /// </summary>
        public void SaveToStream(Stream stream)
        {
            server.Document.SaveDocument(stream, DocumentFormat.Rtf);
        }
    }
}

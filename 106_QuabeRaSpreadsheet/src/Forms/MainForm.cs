using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;

namespace QuabeRa.Spreadsheet.Forms
{
    /// <summary>
    /// Shows a workbook given as a stream, such as the result of a mail merge; the stream is read
    /// from its start while the form is built.
    /// </summary>
    public class MainForm : XtraForm
    {
        private readonly SpreadsheetControl spreadsheetControl = new SpreadsheetControl { Dock = DockStyle.Fill };

        public MainForm(Stream stream)
        {
            Text = "Spreadsheet";
            ClientSize = new System.Drawing.Size(900, 650);
            Controls.Add(spreadsheetControl);
            stream.Position = 0;
            spreadsheetControl.LoadDocument(stream, DevExpress.Spreadsheet.DocumentFormat.Xlsm);
        }
    }
}

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpreadsheet;
using System.Windows.Forms;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Forms
{
    partial class SpreadsheetForm
    {
        private const string DefaultCaption = "Spreadsheet";
        private System.ComponentModel.IContainer components = null;
        private ISpreadsheetViewModel viewModel;
        private RibbonControl ribbon;
        private RibbonPage homePage;
        private RibbonPageGroup fileGroup;
        private BarButtonItem iNew;
        private BarButtonItem iSave;
        private BarButtonItem iEdit;
        private BarButtonItem iDelete;
        private BarButtonItem iClose;
        private SpreadsheetControl spreadsheetControl;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ribbon = new RibbonControl { Dock = DockStyle.Top };
            homePage = new RibbonPage { Text = "Home" };
            fileGroup = new RibbonPageGroup { Text = "File" };
            iNew = new BarButtonItem { Caption = "New" };
            iSave = new BarButtonItem { Caption = "Save" };
            iEdit = new BarButtonItem { Caption = "Details" };
            iDelete = new BarButtonItem { Caption = "Delete" };
            iClose = new BarButtonItem { Caption = "Close" };
            spreadsheetControl = new SpreadsheetControl { Dock = DockStyle.Fill };

            ribbon.Items.AddRange(new BarItem[] { iNew, iSave, iEdit, iDelete, iClose });
            foreach (BarItem item in new BarItem[] { iNew, iSave, iEdit, iDelete, iClose })
                fileGroup.ItemLinks.Add(item);
            homePage.Groups.Add(fileGroup);
            ribbon.Pages.Add(homePage);

            iNew.ItemClick += iNew_ItemClick;
            iSave.ItemClick += iSave_ItemClick;
            iEdit.ItemClick += iEdit_ItemClick;
            iDelete.ItemClick += iDelete_ItemClick;
            iClose.ItemClick += iClose_ItemClick;
            ribbon.Click += ribbon_Click;
            FormClosing += SpreadsheetForm_FormClosing;

            Controls.Add(spreadsheetControl);
            Controls.Add(ribbon);
            Ribbon = ribbon;
            ClientSize = new System.Drawing.Size(900, 650);
            Text = DefaultCaption;
        }
    }
}

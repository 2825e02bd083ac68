using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit.UI;
using DevExpress.XtraSpellChecker;
using QuabeRa.Commands;
using QuabeRa.Word.Editors;

namespace QuabeRa.Word.Modules
{
    partial class WordModule
    {
        private System.ComponentModel.IContainer components = null;
        private CommandManager commandManager;
        private RibbonControl ribbonControl1;
        private RibbonPage homeRibbonPage;
        private RibbonPageGroup groupDocument;
        private RibbonPageGroup groupReview;
        private RibbonPageCategory tableToolsRibbonPageCategory1;
        private RibbonPageCategory floatingPictureToolsRibbonPageCategory1;
        private RibbonPageCategory headerFooterToolsRibbonPageCategory1;
        private BarButtonItem iOpen;
        private BarButtonItem iSave;
        private BarButtonItem iDelete;
        private BarButtonItem iEdit;
        private BarButtonItem iClose;
        private BarButtonItem iScreenCapture;
        private BarCheckItem iShowCommentsCheck;
        private WordEditor richEditControl;
        private RichEditBarController richEditBarController1;
        private SpellChecker spellChecker;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ribbonControl1 = new RibbonControl { Dock = DockStyle.Top };
            homeRibbonPage = new RibbonPage { Text = "Document" };
            groupDocument = new RibbonPageGroup { Text = "Document" };
            groupReview = new RibbonPageGroup { Text = "Review" };
            tableToolsRibbonPageCategory1 = new RibbonPageCategory { Text = "Table Tools" };
            floatingPictureToolsRibbonPageCategory1 = new RibbonPageCategory { Text = "Picture Tools" };
            headerFooterToolsRibbonPageCategory1 = new RibbonPageCategory { Text = "Header & Footer Tools" };
            iOpen = new BarButtonItem { Caption = "Open" };
            iSave = new BarButtonItem { Caption = "Save" };
            iDelete = new BarButtonItem { Caption = "Delete" };
            iEdit = new BarButtonItem { Caption = "Edit" };
            iClose = new BarButtonItem { Caption = "Close" };
            iScreenCapture = new BarButtonItem { Caption = "Capture" };
            iShowCommentsCheck = new BarCheckItem { Caption = "Show Comments", Checked = true };
            richEditControl = new WordEditor { Dock = DockStyle.Fill };
            richEditBarController1 = new RichEditBarController { Control = richEditControl };
            spellChecker = new SpellChecker();
            components.Add(spellChecker);

            ribbonControl1.Items.AddRange(new BarItem[] { iOpen, iSave, iDelete, iEdit, iClose, iScreenCapture, iShowCommentsCheck });
            foreach (var item in new BarItem[] { iOpen, iSave, iEdit, iDelete, iClose })
                groupDocument.ItemLinks.Add(item);
            groupReview.ItemLinks.Add(iScreenCapture);
            groupReview.ItemLinks.Add(iShowCommentsCheck);
            homeRibbonPage.Groups.Add(groupDocument);
            homeRibbonPage.Groups.Add(groupReview);
            ribbonControl1.Pages.Add(homeRibbonPage);
            iShowCommentsCheck.CheckedChanged += iShowCommentsCheck_CheckedChanged;

            Controls.Add(richEditControl);
            Controls.Add(ribbonControl1);
            Size = new System.Drawing.Size(900, 650);
        }
    }
}

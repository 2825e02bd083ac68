using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpellChecker;
using QuabeRa.Commands;
using QuabeRa.Word.Editors;
using QuabeRa.Word.Interfaces;
using QuabeRa.Word.Services;

namespace QuabeRa.Word.Forms
{
    partial class WordMergeForm
    {
        private System.ComponentModel.IContainer components = null;
        private const string DefaultCaption = "Template";
        private IDocumentMergeViewModel viewModel;
        private CommandManager commandManager;
        private SpellingService spellingService;
        private RibbonControl ribbonControl;
        private RibbonPage homeRibbonPage;
        private RibbonPageGroup groupFile;
        private RibbonPageCategory tableToolsRibbonPageCategory1;
        private RibbonPageCategory floatingPictureToolsRibbonPageCategory1;
        private RibbonPageCategory headerFooterToolsRibbonPageCategory1;
        private BarButtonItem iOpen;
        private BarButtonItem iSave;
        private BarButtonItem iDelete;
        private BarButtonItem iClose;
        private BarButtonItem iCaptureImage;
        private WordEditor richEditControl;
        private SpellChecker spellChecker;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ribbonControl = new RibbonControl { Dock = DockStyle.Top };
            homeRibbonPage = new RibbonPage { Text = "Template" };
            groupFile = new RibbonPageGroup { Text = "Template" };
            tableToolsRibbonPageCategory1 = new RibbonPageCategory { Text = "Table Tools", Visible = false };
            floatingPictureToolsRibbonPageCategory1 = new RibbonPageCategory { Text = "Picture Tools", Visible = false };
            headerFooterToolsRibbonPageCategory1 = new RibbonPageCategory { Text = "Header & Footer Tools", Visible = false };
            iOpen = new BarButtonItem { Caption = "Open" };
            iSave = new BarButtonItem { Caption = "Save" };
            iDelete = new BarButtonItem { Caption = "Delete" };
            iClose = new BarButtonItem { Caption = "Close" };
            iCaptureImage = new BarButtonItem { Caption = "Capture" };
            richEditControl = new WordEditor { Dock = DockStyle.Fill };
            spellChecker = new SpellChecker();
            components.Add(spellChecker);

            ribbonControl.Items.AddRange(new BarItem[] { iOpen, iSave, iDelete, iClose, iCaptureImage });
            foreach (var item in new BarItem[] { iOpen, iSave, iDelete, iClose, iCaptureImage })
                groupFile.ItemLinks.Add(item);
            homeRibbonPage.Groups.Add(groupFile);
            ribbonControl.Pages.Add(homeRibbonPage);
            richEditControl.SelectionChanged += richEditControl1_SelectionChanged;
            richEditControl.ModifiedChanged += richEditControl_ModifiedChanged;

            ClientSize = new System.Drawing.Size(900, 650);
            Controls.Add(richEditControl);
            Controls.Add(ribbonControl);
            Ribbon = ribbonControl;
            Text = "Template";
        }
    }
}

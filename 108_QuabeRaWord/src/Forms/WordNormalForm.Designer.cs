using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpellChecker;
using System.Windows.Forms;
using QuabeRa.Word.Services;

namespace QuabeRa.Word.Forms
{
    partial class WordNormalForm
    {
        private System.ComponentModel.IContainer components = null;
        protected RibbonControl ribbonControl;
        private RibbonPage homePage;
        protected RibbonPageGroup fileGroup;
        private RibbonPageGroup screenGroup;
        private BarButtonItem iPdf;
        private BarButtonItem iScreenStart;
        private BarButtonItem iScreenStop;
        private RibbonPageCategory tableToolsRibbonPageCategory1;
        private RibbonPageCategory floatingPictureToolsRibbonPageCategory1;
        private RibbonPageCategory headerFooterToolsRibbonPageCategory1;
        protected RichEditControl richEditControl;
        private SpellChecker spellChecker;
        private SpellingService spellingService;
        private ScreenShotService screenShotService;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ribbonControl = new RibbonControl();
            homePage = new RibbonPage { Text = "Home" };
            fileGroup = new RibbonPageGroup { Text = "File" };
            screenGroup = new RibbonPageGroup { Text = "Screen Capture" };
            iPdf = new BarButtonItem { Caption = "Export to PDF" };
            iScreenStart = new BarButtonItem { Caption = "Start Capture" };
            iScreenStop = new BarButtonItem { Caption = "Stop Capture", Enabled = false };
            tableToolsRibbonPageCategory1 = new RibbonPageCategory { Text = "Table Tools", Visible = false };
            floatingPictureToolsRibbonPageCategory1 = new RibbonPageCategory { Text = "Picture Tools", Visible = false };
            headerFooterToolsRibbonPageCategory1 = new RibbonPageCategory { Text = "Header & Footer Tools", Visible = false };
            richEditControl = new RichEditControl { Dock = DockStyle.Fill };
            spellChecker = new SpellChecker();

            ribbonControl.Items.AddRange(new BarItem[] { iPdf, iScreenStart, iScreenStop });
            fileGroup.ItemLinks.Add(iPdf);
            screenGroup.ItemLinks.Add(iScreenStart);
            screenGroup.ItemLinks.Add(iScreenStop);
            homePage.Groups.AddRange(new[] { fileGroup, screenGroup });
            ribbonControl.Pages.Add(homePage);
            ribbonControl.Dock = DockStyle.Top;

            iPdf.ItemClick += iPdf_ItemClick;
            iScreenStart.ItemClick += iScreenStart_ItemClick;
            iScreenStop.ItemClick += iScreenStop_ItemClick;
            richEditControl.SelectionChanged += richEditControl_SelectionChanged;

            Controls.Add(richEditControl);
            Controls.Add(ribbonControl);
            Ribbon = ribbonControl;
            ClientSize = new System.Drawing.Size(900, 650);
            Text = "Document";
        }
    }
}

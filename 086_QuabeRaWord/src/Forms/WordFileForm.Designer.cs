using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpellChecker;
using QuabeRa.Word.Services;

namespace QuabeRa.Word.Forms
{
    partial class WordFileForm
    {
        private System.ComponentModel.IContainer components = null;
        private RibbonControl ribbonControl;
        private RibbonPage homeRibbonPage;
        private RibbonPageGroup groupFile;
        private RibbonPage mailingsRibbonPage1;
        private RibbonPageGroup groupVariables;
        private BarButtonItem iPdf;
        private BarButtonItem iCaptureImage;
        private BarButtonItem iClose;
        private BarButtonItem iAddVariable;
        private RichEditControl richEditControl;
        private SpellChecker spellChecker;
        private SpellingService spellingService;
        private ScreenShotService screenShotService;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ribbonControl = new RibbonControl { Dock = DockStyle.Top };
            homeRibbonPage = new RibbonPage { Text = "Home" };
            groupFile = new RibbonPageGroup { Text = "File" };
            mailingsRibbonPage1 = new RibbonPage { Text = "Mailings", Visible = false };
            groupVariables = new RibbonPageGroup { Text = "Variables", Visible = false };
            iPdf = new BarButtonItem { Caption = "Export to PDF" };
            iCaptureImage = new BarButtonItem { Caption = "Capture" };
            iClose = new BarButtonItem { Caption = "Close" };
            iAddVariable = new BarButtonItem { Caption = "Add Variable" };
            richEditControl = new RichEditControl { Dock = DockStyle.Fill };
            spellChecker = new SpellChecker();
            components.Add(spellChecker);

            ribbonControl.Items.AddRange(new BarItem[] { iPdf, iCaptureImage, iClose, iAddVariable });
            groupFile.ItemLinks.Add(iPdf);
            groupFile.ItemLinks.Add(iCaptureImage);
            groupFile.ItemLinks.Add(iClose);
            groupVariables.ItemLinks.Add(iAddVariable);
            homeRibbonPage.Groups.Add(groupFile);
            mailingsRibbonPage1.Groups.Add(groupVariables);
            ribbonControl.Pages.Add(homeRibbonPage);
            ribbonControl.Pages.Add(mailingsRibbonPage1);
            iPdf.ItemClick += iPdf_ItemClick;
            iCaptureImage.ItemClick += iCaptureImage_ItemClick;
            iClose.ItemClick += iClose_ItemClick;
            iAddVariable.ItemClick += iAddVariable_ItemClick;

            ClientSize = new System.Drawing.Size(900, 650);
            Controls.Add(richEditControl);
            Controls.Add(ribbonControl);
            Ribbon = ribbonControl;
            Text = "Document";
        }
    }
}

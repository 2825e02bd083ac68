/*
 * Wraps a TX Text Control editor in a DevExpress user control and routes each menu and toolbar
 * click from the designer to an editor call, a dialog, or a FileHandler bound to the same editor.
 * The constructor connects the editor to its button bar, rulers and status bar, creates that
 * FileHandler, and registers four OpenOffice-format dictionaries plus four custom dictionaries in
 * the shared dictionary storage. Document content enters and leaves through the RichText and
 * TXText properties, and edits are reported outward through the TXText_Changed event. The header
 * and footer navigation methods depend on m_ActiveHeaderFooter, which only the editor's activation
 * and deactivation events set and clear, so those methods do nothing unless a header or footer is
 * being edited. Spell checking runs on the string from the editor's Text property, and
 * AfterCheckWord writes corrections back by searching the editor for the original word.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TXTextControl;
using DevExpress.XtraBars;

namespace QuabeRa.Builder.Core.TextControl
{
    public partial class uiWordProcessor : DevExpress.XtraEditors.XtraUserControl
    {
        #region Constructor
        /// <summary>
        /// The order matters here. The designer fields must exist before anything touches them, and
        /// the editor must be linked to its bars before the FileHandler is built around it.
        /// </summary>
        public uiWordProcessor()
        {
            // Creates every control and bar item used below; any statement moved above this line
            // would meet null fields.
            InitializeComponent();
            // Control.CreateControl forces the editor's window to be created now, rather than when
            // it is first shown, before the bar, ruler and status bar properties are assigned to
            // it.
            textControl1.CreateControl();

            // setting button bars, ruler bars, and status bar
            textControl1.ButtonBar = TXButtonBar;
            // These are the same RulerBar instances that the View menu handlers show and hide, so
            // toggling their visibility there acts on the rulers the editor is driving.
            textControl1.RulerBar = HorizontalRuler;
            textControl1.VerticalRulerBar = VerticalRuler;
            textControl1.StatusBar = statusBar1;

            // FileHandler1 receives this editor instance, and every file command below goes
            // through it: open, save as, export, insert file, and the HTML and PDF option forms.
            FileHandler1 = new FileHandler(textControl1);
            // ChangesMade and the save prompt in FileOpen both read this flag, so a freshly built
            // control reports no unsaved changes.
            FileHandler1.DocumentDirty = false;

            // SpellChecker Dictionaries
            var us = new DevExpress.XtraSpellChecker.SpellCheckerOpenOfficeDictionary();
            // Each OpenOffice dictionary pairs a .dic word list with a .aff file assigned to
            // GrammarPath. Both paths are resolved against Application.StartupPath, so the files
            // have to sit in the executable's folder.
            us.DictionaryPath = System.IO.Path.Combine(Application.StartupPath, "en_US.dic");
            us.GrammarPath = System.IO.Path.Combine(Application.StartupPath, "en_US.aff");
            // spellChecker1 is given the en-US culture in the designer, which is the same culture
            // as this first dictionary.
            us.Culture = new System.Globalization.CultureInfo("en-US");
            sharedDictionaryStorage1.Dictionaries.Add(us);

            // The same four-line pattern repeats for en-AU, en-GB and en-CA; only the file prefix
            // and the culture change. Adding another variant means repeating these lines and
            // adding a matching custom dictionary below.
            var au = new DevExpress.XtraSpellChecker.SpellCheckerOpenOfficeDictionary();
            au.DictionaryPath = System.IO.Path.Combine(Application.StartupPath, "en_AU.dic");
            au.GrammarPath = System.IO.Path.Combine(Application.StartupPath, "en_AU.aff");
            au.Culture = new System.Globalization.CultureInfo("en-AU");
            sharedDictionaryStorage1.Dictionaries.Add(au);

            var gb = new DevExpress.XtraSpellChecker.SpellCheckerOpenOfficeDictionary();
            gb.DictionaryPath = System.IO.Path.Combine(Application.StartupPath, "en_GB.dic");
            gb.GrammarPath = System.IO.Path.Combine(Application.StartupPath, "en_GB.aff");
            gb.Culture = new System.Globalization.CultureInfo("en-GB");
            sharedDictionaryStorage1.Dictionaries.Add(gb);

            var ca = new DevExpress.XtraSpellChecker.SpellCheckerOpenOfficeDictionary();
            ca.DictionaryPath = System.IO.Path.Combine(Application.StartupPath, "en_CA.dic");
            ca.GrammarPath = System.IO.Path.Combine(Application.StartupPath, "en_CA.aff");
            ca.Culture = new System.Globalization.CultureInfo("en-CA");
            sharedDictionaryStorage1.Dictionaries.Add(ca);

            // One custom dictionary is added for each of the four cultures registered above, in
            // the same order, after all the OpenOffice dictionaries.
            sharedDictionaryStorage1.Dictionaries.Add(new DevExpress.XtraSpellChecker.SpellCheckerCustomDictionary(String.Empty, new System.Globalization.CultureInfo("en-US")));
            sharedDictionaryStorage1.Dictionaries.Add(new DevExpress.XtraSpellChecker.SpellCheckerCustomDictionary(String.Empty, new System.Globalization.CultureInfo("en-AU")));
            sharedDictionaryStorage1.Dictionaries.Add(new DevExpress.XtraSpellChecker.SpellCheckerCustomDictionary(String.Empty, new System.Globalization.CultureInfo("en-GB")));
            sharedDictionaryStorage1.Dictionaries.Add(new DevExpress.XtraSpellChecker.SpellCheckerCustomDictionary(String.Empty, new System.Globalization.CultureInfo("en-CA")));
        }
        #endregion

        #region Properties
        /// <summary>
        /// m holds the combined subscribers of TXText_Changed. The event accessors add and remove
        /// handlers here, and textControl1_Changed invokes it.
        /// </summary>
        private EventHandler m;
        /// <summary>
        /// Created once in the constructor and never replaced. This same instance is also handed to
        /// the HTML and PDF option forms.
        /// </summary>
        private FileHandler FileHandler1;
        /// <summary>
        /// Set by HeaderFooterActivated and cleared by HeaderFooterDeactivated. Null means no
        /// header or footer is being edited; RemoveHeaderFooter, SwitchBetweenHeaderAndFooter,
        /// GoToFirstPage and GoToDefault all do nothing in that state.
        /// </summary>
        private HeaderFooter m_ActiveHeaderFooter;

        /// <summary>
        /// Reads FileHandler1.DocumentDirty directly. In this class the flag is set to false in the
        /// constructor and to true after a document target is inserted.
        /// </summary>
        public bool ChangesMade
        {
            get { return FileHandler1.DocumentDirty; }
        }

        /// <summary>
        /// The setter ignores a null or empty string and leaves the current document in place; any
        /// other value replaces the content by loading it as RTF. The getter serializes the whole
        /// document to RTF on every read.
        /// </summary>
        public string RichText
        {
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    textControl1.Load(value, StringStreamType.RichTextFormat);
                }
            }
            get
            {
                String txtResult;
                textControl1.Save(out txtResult, StringStreamType.RichTextFormat);
                return txtResult;
            }
        }

        /// <summary>
        /// Same contract as RichText, but in the editor's internal Unicode binary format. A null or
        /// zero-length array is ignored, and each get returns a fresh serialization, so reading and
        /// then writing this property round-trips the document.
        /// </summary>
        public byte[] TXText
        {
            set
            {
                if(value != null && value.Length > 0)
                {
                    textControl1.Load(value, BinaryStreamType.InternalUnicodeFormat);
                }
            }
            get
            {
                Byte[] bytes;
                textControl1.Save(out bytes, BinaryStreamType.InternalUnicodeFormat);
                return bytes;
            }
        }
        #endregion
        
        #region Event

        /// <summary>
        /// Custom accessors keep subscribers in m through Delegate.Combine and Delegate.Remove.
        /// Removing the last handler leaves m null, which is why textControl1_Changed checks for
        /// null before invoking it.
        /// </summary>
        public event System.EventHandler TXText_Changed
        {
            add
            {
                this.m = (System.EventHandler)System.Delegate.Combine(this.m, value);
            }
            remove
            {
                this.m = (System.EventHandler)System.Delegate.Remove(this.m, value);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// When the document is dirty, the user gets a Yes/No/Cancel prompt that includes
        /// this.Text; itmFileSaveAs_ItemClick sets that text to the saved file name. Yes saves
        /// first, No discards the changes, and Cancel stops without opening anything. A clean
        /// document goes straight to the open step.
        /// </summary>
        public void FileOpen()
        {
            if (FileHandler1.DocumentDirty)
            {
                DialogResult r = MessageBox.Show("Save changes to " + this.Text + "?", "Question", MessageBoxButtons.YesNoCancel);
                if (r == DialogResult.Yes)
                {
                    FileHandler1.FileSave();
                    // An empty DocumentFileName after FileSave is taken to mean nothing was saved,
                    // so the open is abandoned and the current document stays.
                    if (FileHandler1.DocumentFileName == "")
                        return;
                }
                else if (r == DialogResult.Cancel)
                {
                    return;
                }
            }
            // The file name is cleared before FileHandler1.FileOpen runs, on both the No path and
            // the clean path.
            FileHandler1.DocumentFileName = "";
            FileHandler1.FileOpen();
        }

        public void Print()
        {
            // "Document" is the name passed to the print call; PrintPreview below uses the same
            // name.
            textControl1.Print("Document");
        }

        public void PrintPreview()
        {
            textControl1.PrintPreview("Document");
        }

        public void Cut()
        {
            textControl1.Cut();
        }

        public void Copy()
        {
            textControl1.Copy();
        }

        public void Paste()
        {
            textControl1.Paste();
        }

        public void Undo()
        {
            textControl1.Undo();
        }

        public void Redo()
        {
            textControl1.Redo();
        }

        public void Find()
        {
            textControl1.Find();
        }

        /// <summary>
        /// Removes the header or footer of whichever type is currently active, looked up by its
        /// Type in the collection.
        /// </summary>
        public void RemoveHeaderFooter()
        {
            if (m_ActiveHeaderFooter != null)
            {
                textControl1.HeadersAndFooters.Remove(m_ActiveHeaderFooter.Type);
            }
        }

        /// <summary>
        /// Toggles to the counterpart of the same kind: Header and Footer swap with each other, and
        /// FirstPageHeader and FirstPageFooter swap with each other. If the counterpart does not
        /// exist yet, it is created first. For example, while editing a Footer with no Header,
        /// Header is added, looked up again and activated. Any other active type falls through the
        /// switch unchanged.
        /// </summary>
        public void SwitchBetweenHeaderAndFooter()
        {
            if (m_ActiveHeaderFooter != null)
            {
                switch (m_ActiveHeaderFooter.Type)
                {
                    case HeaderFooterType.Footer:
                        if (textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Header) != null)
                        {
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Header).Activate();
                        }
                        else
                        {
                            // The return value of Add is not used, so the new header is fetched by
                            // type with GetItem before it is activated.
                            textControl1.HeadersAndFooters.Add(HeaderFooterType.Header);
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Header).Activate();
                        }
                        break;
                    case HeaderFooterType.Header:
                        if (textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Footer) != null)
                        {
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Footer).Activate();
                        }
                        else
                        {
                            textControl1.HeadersAndFooters.Add(HeaderFooterType.Footer);
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Footer).Activate();
                        }
                        break; 
                    case HeaderFooterType.FirstPageFooter: 
                        if (textControl1.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader) != null)
                        {
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader).Activate();
                        }
                        else
                        {
                            textControl1.HeadersAndFooters.Add(HeaderFooterType.FirstPageHeader);
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader).Activate();
                        }
                        break; 
                    case HeaderFooterType.FirstPageHeader: 
                        if (textControl1.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter) != null)
                        {
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter).Activate();
                        }
                        else
                        {
                            textControl1.HeadersAndFooters.Add(HeaderFooterType.FirstPageFooter);
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter).Activate();
                        }
                        break; 
                }
            }
        }

        /// <summary>
        /// Moves from a regular Header or Footer to its first-page version, but only if that
        /// version already exists. Unlike SwitchBetweenHeaderAndFooter and GoToDefault, this method
        /// never creates one.
        /// </summary>
        public void GoToFirstPage()
        {
            if (m_ActiveHeaderFooter != null)
            {
                switch (m_ActiveHeaderFooter.Type)
                {
                    case HeaderFooterType.Header:
                        if (textControl1.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader) != null)
                        {
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader).Activate();
                        }
                        break;
                    case HeaderFooterType.Footer:
                        if (textControl1.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter) != null)
                        {
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter).Activate();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The reverse of GoToFirstPage: from a first-page header or footer to the regular one of
        /// the same kind. The regular one is added when it is missing, so this always ends with
        /// something activated when a first-page item was active.
        /// </summary>
        public void GoToDefault()
        {
            if (m_ActiveHeaderFooter != null)
            {
                switch (m_ActiveHeaderFooter.Type)
                {
                    case HeaderFooterType.FirstPageHeader:
                        if (textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Header) != null)
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Header).Activate();
                        else
                        {
                            textControl1.HeadersAndFooters.Add(HeaderFooterType.Header);
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Header).Activate();
                        }
                        break;
                    case HeaderFooterType.FirstPageFooter:
                        if (textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Footer) != null)
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Footer).Activate();
                        else
                        {
                            textControl1.HeadersAndFooters.Add(HeaderFooterType.Footer);
                            textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Footer).Activate();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Counts the pages whose Section equals the Number of the section returned by
        /// Sections.GetItem(). Pages are walked from 1 up to and including textControl1.Pages. For
        /// example, if that section's Number is 2 and pages 3 to 5 report Section 2, the result is
        /// 3. With zero pages the loop does not run and 0 is returned.
        /// </summary>
        public int GetNumberOfPages()
        {
            Int32 intPagesCount = 0;
            for (Int32 intPages = 1; intPages <= textControl1.Pages; intPages++)
            {
                // GetPages() and Sections.GetItem() are both called again on every pass rather
                // than being cached before the loop.
                if (textControl1.GetPages()[intPages].Section ==
                    textControl1.Sections.GetItem().Number)
                {
                    intPagesCount = intPagesCount + 1;
                }
            }
            return intPagesCount;
        }

        /// <summary>
        /// CanCopy, CanPaste, CanUndo and CanRedo pass the editor's current state straight through
        /// to callers outside this control.
        /// </summary>
        public bool CanCopy 
        {
            get { return textControl1.CanCopy; }
        }

        public bool CanPaste 
        {
            get { return textControl1.CanPaste; }
        }

        public bool CanUndo
        {
            get { return textControl1.CanUndo; }
        }

        public bool CanRedo
        {
            get { return textControl1.CanRedo; }
        }
        #region Event Handler

        /// <summary>
        /// Toolbar and menu handlers that share a public method call it, so a click and a direct
        /// call from outside behave the same way.
        /// </summary>
        private void itmFileOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            FileOpen();
        }

        /// <summary>
        /// A non-empty file name after Save As becomes this.Text, which FileOpen later shows in its
        /// save prompt. Any exception is reduced to a fixed message, and its details are not shown.
        /// </summary>
        private void itmFileSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FileHandler1.FileSaveAs();
                if (FileHandler1.DocumentFileName != "")
                    this.Text = FileHandler1.DocumentFileName;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("File save error.", "Document Error");
            }
        }

        private void itmFileExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FileHandler1.Export();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("File export error.", "Document Error");
            }
        }

        private void itmFilePageSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the section format dialog with argument 0. The Format, Headers and Footers
                // item opens the same dialog with 1.
                textControl1.SectionFormatDialog(0);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Page setup error.", "Document Error");
            }
        }

        private void itmFilePrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintPreview();
        }

        private void itmFilePrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            Print();
        }

        private void itmEditUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Undo();
        }

        private void itmEditRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Redo();
        }

        private void itmEditCut_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cut();
        }

        private void itmEditCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            Copy();
        }

        private void itmEditPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            Paste();
        }

        private void itmEditFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            Find();
        }

        private void itmEditReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.Replace();
        }

        /// <summary>
        /// The hyperlink form is handed the editor through txMain before it is shown modally. The
        /// Insert, Hyperlink item uses an identical sequence.
        /// </summary>
        private void itmEditHyperlink_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                frmHyperlink frm = new frmHyperlink();
                frm.txMain = textControl1;
                frm.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Hyperlink error.", "Document Error");
            }
        }

        private void itmEditTarget_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                String strName = "";
                // GetItem() with no arguments can return null. In that case nothing is renamed and
                // no prompt appears.
                DocumentTarget dt = textControl1.DocumentTargets.GetItem();
                if (dt != null)
                {
                    strName = dt.Name;
                    // The prompt is pre-filled with the target's current name. The name is only
                    // replaced when ShowInputBox returns true.
                    if (InputBox.ShowInputBox("Enter a name for this target:", ref strName))
                    {
                        dt.Name = strName;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Target error.", "Document Error");
            }
        }

        private void itmViewPageLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.ViewMode = TXTextControl.ViewMode.PageView;
        }

        private void itmViewDraft_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.ViewMode = TXTextControl.ViewMode.DraftView;
        }

        /// <summary>
        /// A Header is added only when the collection is completely empty, and then the activation
        /// style is set. If the document holds only a footer, the count is not zero, so no header
        /// is added, GetItem(Header) returns null, and nothing is activated.
        /// </summary>
        private void itmViewHeaderFooter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (textControl1.HeadersAndFooters.Count == 0)
                {
                    textControl1.HeadersAndFooters.Add(HeaderFooterType.Header);
                }
                textControl1.HeaderFooterActivationStyle =
                HeaderFooterActivationStyle.AllPages | HeaderFooterActivationStyle.Clickable;
                TXTextControl.HeaderFooter hfHeader = textControl1.HeadersAndFooters.GetItem(HeaderFooterType.Header);

                if (hfHeader != null)
                {
                    hfHeader.Activate();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Header and Footer error.", "Document Error");
            }
        }

        /// <summary>
        /// This toggles TXButtonBar, the TX button bar docked under the DevExpress bars, not the
        /// DevExpress Tools bar.
        /// </summary>
        private void itmViewToolbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            TXButtonBar.Visible = !TXButtonBar.Visible;
        }

        private void itmViewStatusbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            statusBar1.Visible = !statusBar1.Visible;
        }

        private void itmViewHorizontalRuler_ItemClick(object sender, ItemClickEventArgs e)
        {
            HorizontalRuler.Visible = !HorizontalRuler.Visible;
        }

        private void itmViewVerticalRuler_ItemClick(object sender, ItemClickEventArgs e)
        {
            VerticalRuler.Visible = !VerticalRuler.Visible;
        }

        /// <summary>
        /// Each zoom item sets ZoomFactor to the percentage shown in its caption, from 25 to 300.
        /// </summary>
        private void itm25_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.ZoomFactor = 25;
        }

        private void itm50_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.ZoomFactor = 50;
        }

        private void itm75_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.ZoomFactor = 75;
        }

        private void itm100_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.ZoomFactor = 100;
        }

        private void itm150_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.ZoomFactor = 150;
        }

        private void itm200_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.ZoomFactor = 200;
        }

        private void itm300_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.ZoomFactor = 300;
        }

        private void itmInsertFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FileHandler1.Insert();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("File error.", "Document Error");
            }
        }

        private void itmInsertImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new Image object is added inline with AddAsCharacter, using the same -1 position
            // argument that the text frame insert passes.
            TXTextControl.Image img = new TXTextControl.Image();
            textControl1.Images.Add(img,
                TXTextControl.HorizontalAlignment.Left, -1,
                ImageInsertionMode.AddAsCharacter);
        }
        #endregion

        private void itmInsertTextFrame_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every new text frame starts at this fixed size, width 2000 by height 1000, in
            // whatever units the TextFrame constructor takes.
            System.Drawing.Size sz = new System.Drawing.Size(2000, 1000);
            TXTextControl.TextFrame tf = new TXTextControl.TextFrame(sz);
            textControl1.TextFrames.Add(tf, TXTextControl.HorizontalAlignment.Left, -1, TextFrameInsertionMode.AddAsCharacter);
        }

        private void itmInsertHyperlink_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                frmHyperlink frm = new frmHyperlink();
                frm.txMain = textControl1;
                frm.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Hyperlink error.", "Document Error");
            }
        }

        private void itmInsertTarget_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                String strName = "";
                // The name is used exactly as entered; there is no check here for an empty or
                // repeated name. The target is created only when the box is confirmed, and only
                // then is the document marked dirty.
                if (InputBox.ShowInputBox("Target Name:", ref strName))
                {
                    TXTextControl.DocumentTarget dt = new TXTextControl.DocumentTarget(strName);
                    textControl1.DocumentTargets.Add(dt);
                    FileHandler1.DocumentDirty = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Target error", "Document Error");
            }
        }

        private void itmInsertBreak_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Like the table and hyperlink forms, this form receives the editor through a field
            // before ShowDialog, and it acts on the editor itself.
            frmInsertBreak frm = new frmInsertBreak();
            frm.tx = textControl1;
            frm.ShowDialog();
        }

        private void itmFormatParagraph_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.ParagraphFormatDialog();
        }

        private void itmFormatTabs_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.TabDialog();
        }

        private void itmFormatAttributes_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.ListFormatDialog();
        }

        private void itmFormatIncreaseLevel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Raises the level by one and shifts LeftIndent by one HangingIndent. For example, at
            // Level 1 with LeftIndent 360 and HangingIndent 360, the result is Level 2 with
            // LeftIndent 720.
            textControl1.Selection.ListFormat.Level += 1;
            textControl1.Selection.ListFormat.LeftIndent += textControl1.Selection.ListFormat.HangingIndent;
        }

        private void itmFormatDecreaseLevel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The guard stops the level going below 1, and the indent step taken off matches the
            // one added on increase. Level 2 with LeftIndent 720 and HangingIndent 360 returns to
            // Level 1 with 360.
            if (textControl1.Selection.ListFormat.Level > 1)
            {
                textControl1.Selection.ListFormat.Level -= 1;
                textControl1.Selection.ListFormat.LeftIndent -= textControl1.Selection.ListFormat.HangingIndent;
            }
        }

        private void itmFormat123_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each numbering item first sets the list type to Numbered and then chooses its number
            // format; the five handlers differ only in the NumberFormat value.
            textControl1.Selection.ListFormat.Type = ListType.Numbered;
            textControl1.Selection.ListFormat.NumberFormat = NumberFormat.Decimal;
        }

        private void itmFormatABC_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.Selection.ListFormat.Type = ListType.Numbered;
            textControl1.Selection.ListFormat.NumberFormat = NumberFormat.UpperLetter;
        }

        private void itmFormatLowerABC_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.Selection.ListFormat.Type = ListType.Numbered;
            textControl1.Selection.ListFormat.NumberFormat = NumberFormat.LowerLetter;
        }

        private void itmFormatUpperRoman_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.Selection.ListFormat.Type = ListType.Numbered;
            textControl1.Selection.ListFormat.NumberFormat = NumberFormat.UpperRoman;
        }

        private void itmFormatLowerRoman_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.Selection.ListFormat.Type = ListType.Numbered;
            textControl1.Selection.ListFormat.NumberFormat = NumberFormat.LowerRoman;
        }

        private void itmFormatBullets_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the list type changes, so any NumberFormat set earlier stays on the selection.
            textControl1.Selection.ListFormat.Type = ListType.Bulleted;
        }

        private void itmFormatHeaderFooter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                textControl1.SectionFormatDialog(1);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Header and Footer error", "Document Error");
            }
        }

        private void itmFormatStyles_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                textControl1.FormattingStylesDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Formatting style error.", "Document Error");
            }
        }

        private void itmFormatImages_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Any exception from the dialog is reported as a request to select an image,
                // whatever actually caused it.
                textControl1.ImageAttributesDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a image.", "Document Error");
            }
        }

        private void itmFormatTextFrame_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                textControl1.TextFrameAttributesDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a text frame.", "Document Error");
            }
        }

        private void itmFormatTextFrameMarkerLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The flag is toggled even when no text frame is selected. The catch message only
                // appears if the setter throws.
                textControl1.TextFrameMarkerLines = !textControl1.TextFrameMarkerLines;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a text frame marker.", "Document Error");
            }
        }

        private void itmFormatTextColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ColorDialog1 is one shared instance for all three colour items, so each opening
            // starts from the colour picked last. Cancel leaves the selection unchanged.
            if(ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                textControl1.Selection.ForeColor = ColorDialog1.Color;
            }
        }

        private void itmFormatTextColorBackground_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                textControl1.Selection.TextBackColor = ColorDialog1.Color;
            }
        }

        private void itmFormatDocColorBackground_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                // This sets the editor control's BackColor as a whole, not a colour on the
                // selection.
                textControl1.BackColor = ColorDialog1.Color;
            }
        }

        private void itmFormatDocumentTarget_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles the display of document target markers for the whole editor.
            textControl1.DocumentTargetMarkers = !textControl1.DocumentTargetMarkers;
        }

        private void itmFormatCharacter_ItemClick(object sender, ItemClickEventArgs e)
        {
            textControl1.FontDialog();
        }

        private void itmInsertTable_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmInsertTable frm = new frmInsertTable();
            frm.tx = textControl1;
            frm.ShowDialog();
        }

        private void itmTableInsertColumnLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            try
            {
                // The table operations act on the table returned by Tables.GetItem(). When the
                // caret is outside a table, the chained call fails, and the catch turns that into
                // the message box.
                textControl1.Tables.GetItem().Columns.Add(TableAddPosition.Before);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Insert column error. Please make sure you have enough space to insert column.", "Document Error");
            }
        }

        private void itmTableInsertColumnRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                textControl1.Tables.GetItem().Columns.Add(TableAddPosition.After);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Insert column error. Please make sure you have enough space to insert column.", "Document Error");
            }
        }

        private void itmTableInsertRowAbove_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The 1 passed to Rows.Add inserts a single row, before the current row here and
                // after it in the Row Below handler.
                textControl1.Tables.GetItem().Rows.Add(TableAddPosition.Before, 1);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Insert column error. Please make sure you have enough space to insert column.", "Document");
            }
        }

        private void itmTableInsertRowBelow_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                textControl1.Tables.GetItem().Rows.Add(TableAddPosition.After, 1);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Insert row error. Please make sure you have enough space to insert column.", "Document Error");
            }
        }

        private void itmTableDeleteTable_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Removes the table through the collection without naming it. Any failure,
                // including having no table at the caret, ends in the message box.
                textControl1.Tables.Remove();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Table deletion error.", "Document Error");
            }
        }

        private void itmTableDeleteColumn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                textControl1.Tables.GetItem().Columns.Remove();

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Column deletion error.", "Document Error");
            }
        }

        private void itmTableDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                textControl1.Tables.GetItem().Rows.Remove();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Row deletion error.", "Document Error");
            }
        }

        private void itmTableSplitAbove_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Split uses the same TableAddPosition values as the insert handlers: Before for
                // the Above item, After for the Below item.
                textControl1.Tables.GetItem().Split(TableAddPosition.Before);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Table split error.", "Document Error");
            }
        }

        private void itmTableSplitBelow_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                textControl1.Tables.GetItem().Split(TableAddPosition.After);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Table split error.", "Document Error");
            }
        }

        private void itmTableSelectTable_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                textControl1.Tables.GetItem().Select();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a table.", "Document Error");
            }
        }

        private void itmTableSelectRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Selecting a row or a cell goes through the current table first, so both fail
                // into the catch when there is no current table.
                textControl1.Tables.GetItem().Rows.GetItem().Select();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a table row.", "Document Error");
            }
        }

        private void itmTableSelectCell_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                textControl1.Tables.GetItem().Cells.GetItem().Select();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a table cell.", "Document Error");
            }
        }

        private void itmTableGridlines_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GridLines is a setting on the whole Tables collection, so this toggles gridlines for
            // every table in the document at once.
            textControl1.Tables.GridLines = !textControl1.Tables.GridLines;
        }

        private void itmTableProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                textControl1.TableFormatDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a table.", "Document Error");
            }
        }

        private void itmOptionsHTML_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both option forms receive the same FileHandler1 instance that Save As, Export and
            // Insert File use.
            frmHTMLOptions frm = new frmHTMLOptions();
            frm.FileHandler1 = this.FileHandler1;
            frm.ShowDialog();
        }

        private void itmOptionsPDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmPDFOptions frm = new frmPDFOptions();
            frm.FileHandler1 = FileHandler1;
            frm.ShowDialog();
        }

        private void textControl1_Changed(object sender, System.EventArgs e)
        {
            // Forwards the editor's Changed event to TXText_Changed subscribers, with this control
            // as sender and the original EventArgs. The null check covers the case with no
            // subscribers.
            if (m != null)
                m(this, e);
        }

        private void textControl1_DocumentLinkClicked(object sender, DocumentLinkEventArgs e)
        {
            // Internal document links scroll the editor to their target instead of opening
            // anything outside the control.
            e.DocumentLink.ScrollTo();
        }

        private void textControl1_HypertextLinkClicked(object sender, HypertextLinkEventArgs e)
        {
            Uri linkUri;
            // Only targets that parse as an absolute URI are handled. A target without a scheme
            // fails TryCreate, and the click does nothing.
            if (!Uri.TryCreate(e.HypertextLink.Target, UriKind.Absolute, out linkUri))
                return;

            // For http and https, IExplore.exe is started with the absolute URI as its argument. A
            // mailto link is passed to Process.Start on its own. Any other scheme is ignored.
            if (linkUri.Scheme == Uri.UriSchemeHttp || linkUri.Scheme == Uri.UriSchemeHttps)
                System.Diagnostics.Process.Start("IExplore.exe", linkUri.AbsoluteUri);
            else if (linkUri.Scheme == Uri.UriSchemeMailto)
                System.Diagnostics.Process.Start(linkUri.AbsoluteUri);
        }

        private void textControl1_HeaderFooterActivated(object sender, HeaderFooterEventArgs e)
        {
            // The activated item is stored so the navigation methods know which header or footer
            // the user is in.
            m_ActiveHeaderFooter = e.HeaderFooter;
        }

        /// <summary>
        /// Clearing to null turns every header and footer navigation method into a no-op until
        /// something is activated again.
        /// </summary>
        private void textControl1_HeaderFooterDeactivated(object sender, HeaderFooterEventArgs e)
        {
            m_ActiveHeaderFooter = null;
        }

        private void uiWordProcessor_Load(object sender, EventArgs e)
        {
            // Runs on the control's Load event, after the constructor. It sets the activation and
            // frame styles and adds both a Header and a Footer. Because the collection is then not
            // empty, the View, Headers and Footers handler will not add another header.
            HeaderFooterCollection hc = textControl1.HeadersAndFooters;
            textControl1.HeaderFooterActivationStyle = HeaderFooterActivationStyle.AllPages | HeaderFooterActivationStyle.Clickable;
            textControl1.HeaderFooterFrameStyle = HeaderFooterFrameStyle.Nothing;
            hc.Add(HeaderFooterType.Header);
            hc.Add(HeaderFooterType.Footer);
        }
        #endregion

        private void itmSpellCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The check runs on the string returned by the editor's Text property. Changing that
            // string does not alter the document, so corrections are written back in
            // spellChecker1_AfterCheckWord.
            spellChecker1.Check(this.textControl1.Text);
        }

        /// <summary>
        /// Writes spell-checker decisions back into the editor. Each branch relies on Find
        /// selecting the match, so that the assignment to Selection.Text replaces it.
        /// </summary>
        private void spellChecker1_AfterCheckWord(object sender, DevExpress.XtraSpellChecker.AfterCheckWordEventArgs e)
        {
            int intFound = 0;
            int intFoundPosition = 0;

            switch (e.Operation)
            {
                case DevExpress.XtraSpellChecker.SpellCheckOperation.Change:
                    // The search starts at position 0, so the first whole-word occurrence in the
                    // document is the one replaced.
                    textControl1.Find(e.OriginalWord, 0, FindOptions.MatchWholeWord);
                    textControl1.Selection.Text = e.ChangedWord;
                    break;
                case DevExpress.XtraSpellChecker.SpellCheckOperation.ChangeAll:
                    // Replaces every whole-word occurrence. The loop ends when Find returns -1.
                    intFound = textControl1.Find(e.OriginalWord, intFoundPosition, FindOptions.MatchWholeWord);
                    while (intFound != -1)
                    {
                        Int32 intLength = textControl1.Selection.Length;
                        textControl1.Selection.Text = e.ChangedWord;
                        // The next search resumes just past the inserted text. For example, if the
                        // original word is found at 10 and the replacement is 3 characters long,
                        // the next search starts at 13.
                        intFoundPosition = intFound + e.ChangedWord.Length;
                        intFound = textControl1.Find(e.OriginalWord, intFoundPosition, FindOptions.MatchWholeWord);
                    }
                    break;
                case DevExpress.XtraSpellChecker.SpellCheckOperation.Delete:
                    // Deleting works like Change: the first whole-word occurrence from position 0
                    // is selected, and its text is set to empty.
                    textControl1.Find(e.OriginalWord, 0, FindOptions.MatchWholeWord);
                    textControl1.Selection.Text = "";
                    break;
            }
        }

    }
}

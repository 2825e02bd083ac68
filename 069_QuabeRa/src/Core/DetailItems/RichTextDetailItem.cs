/*
 * Detail view item that shows a read-only rich text control cycling through a list of StaticText
 * entries. The BO variant fills TextItems from the matching custom BO and prepares a timer.
 * CreateControlCore loads the first entry and starts that timer, and each tick loads the next
 * entry with its background colour. Disposing the control stops the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.ExpressApp.Model;
using TXTextControl;
using System.Windows.Forms;
using DevExpress.Xpo;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Core.Builder;

namespace QuabeRa.Core.DetailItems
{
    [DetailViewItemName("RTFItem")]
    public class RichTextDetailItem : DetailViewItem
    {
        private Timer timer;
        private TextControl rtfEdit;
        /// <summary>
        /// Index of the entry on display; it starts at 0 and wraps around.
        /// </summary>
        private int count = 0;
        private XPCollection<StaticText> _textItems;

        public RichTextDetailItem(Type classType, DictionaryNode info) : base(info, classType) { }
        public XPCollection<StaticText> TextItems
        {
            get { return _textItems; }
            set { _textItems = value; }
        }

        protected void SetStaticText()
        {
            // Uses a seven-second interval; the timer is only created here and is started later in
            // CreateControlCore.
            timer = new Timer();
            timer.Interval = 7000;
            timer.Tick += new EventHandler(timer_Tick);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
           SetText();
        }

        private void SetText()
        {
            // Advances with wrap-around: with three entries the index goes 0, 1, 2, 0; with one
            // entry it stays 0 and the same text is reloaded.
            if (count == TextItems.Count-1)
            {
                count = 0;
            }
            else
            {
                count++;
            }
            rtfEdit.Load(TextItems[count].RTF, BinaryStreamType.InternalFormat);
            rtfEdit.BackColor = TextItems[count].BackGroundColor;

        }

        protected override object CreateControlCore() 
        {
            rtfEdit = new TextControl();
            rtfEdit.CreateControl();
            rtfEdit.Disposed += new EventHandler(rtfEdit_Disposed);
            // Loads the current entry only when one exists, so a view with no texts shows an empty
            // control.
            if (TextItems != null && TextItems.Count > 0)
            {
                rtfEdit.Load(TextItems[count].RTF, BinaryStreamType.InternalFormat);
                rtfEdit.BackColor = TextItems[count].BackGroundColor;
            }
            rtfEdit.EditMode = EditMode.ReadOnly;
            if (timer != null)
            {
                timer.Start();
            }
            return rtfEdit;
        }

        /// <summary>
        /// Stopping the timer keeps ticks from loading text into a disposed control.
        /// </summary>
        private void rtfEdit_Disposed(object sender, EventArgs e)
        {
            if (timer != null)
            {
                timer.Stop();
            }
        }

    }
        [DetailViewItemName("RTFItem")]
    public class BORichTextDetailItem : RichTextDetailItem
    {
        public BORichTextDetailItem(Type classType, DictionaryNode info) : base(classType, info) 
        {
            foreach(BO customBO in SoftwareSingleton.Software.CustomObjects)
            {
                // Matches the class name against the BO name with spaces removed; texts and the
                // timer are set only when the matched BO has at least one text, and the first
                // match ends the search.
                if(classType.Name == customBO.BOName.Replace(" ", ""))
                {
                    if(customBO.StaticTexts.Count > 0)
                    {
                        TextItems = customBO.StaticTexts;
                        SetStaticText();
                    }
                    break;
                }
            }
        }
    }

}

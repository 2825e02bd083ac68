using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraSpellChecker;
using QuabeRa.Data;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Word.Configuration;

namespace QuabeRa.Word.Forms
{
    /// <summary>
    /// Spelling options: the stored dictionaries by culture; the one chosen becomes the spell
    /// checker's culture.
    /// </summary>
    public class SpellingOptionsDictionaryForm : XtraForm
    {
        private readonly SpellChecker spellChecker;
        private readonly ListBoxControl dictionaryList = new ListBoxControl { Dock = DockStyle.Fill };

        public SpellingOptionsDictionaryForm(SpellChecker checker)
        {
            spellChecker = checker;
            Text = "Spelling Options";
            ClientSize = new System.Drawing.Size(360, 300);
            StartPosition = FormStartPosition.CenterParent;
            dictionaryList.DisplayMember = nameof(SpellDictionary.Name);
            dictionaryList.DataSource = new XPCollection<SpellDictionary>(DefaultConnectionManager.Instance.DefaultSession).ToList();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(dictionaryList);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string DictionaryDirectory { get; set; }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK && dictionaryList.SelectedItem is SpellDictionary dictionary)
            {
                DictionaryConfiguration.DefaultCulture = dictionary.Culture;
                spellChecker.Culture = new System.Globalization.CultureInfo(dictionary.Culture);
            }
            base.OnFormClosed(e);
        }
    }
}

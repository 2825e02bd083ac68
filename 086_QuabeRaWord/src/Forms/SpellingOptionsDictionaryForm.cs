using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraSpellChecker;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Spelling;
using QuabeRa.Utils.Repository;
using QuabeRa.Word.Configuration;

namespace QuabeRa.Word.Forms
{
    /// <summary>
    /// Spelling options: the stored dictionaries by culture; the one chosen on OK becomes the
    /// spell checker's culture and the default one.
    /// </summary>
    public class SpellingOptionsDictionaryForm : XtraForm
    {
        private readonly SpellChecker spellChecker;
        private readonly ListBoxControl dictionaryList = new ListBoxControl();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public SpellingOptionsDictionaryForm(SpellChecker checker)
        {
            spellChecker = checker;
            Text = "Spelling Options";
            ClientSize = new Size(360, 300);
            dictionaryList.SetBounds(10, 10, 340, 240);
            btnOk.SetBounds(180, 265, 80, 25);
            btnCancel.SetBounds(270, 265, 80, 25);
            Controls.AddRange(new Control[] { dictionaryList, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            dictionaryList.DisplayMember = nameof(SpellDictionary.Name);
            var session = ((IXpoSession)TypeRepository.GetItem<IConnectionManager>().GetSession()).Session;
            dictionaryList.DataSource = new XPCollection<SpellDictionary>(session).ToList();
            btnOk.Click += (s, e) =>
            {
                if (dictionaryList.SelectedItem is SpellDictionary dictionary && !string.IsNullOrEmpty(dictionary.Culture))
                {
                    spellChecker.Culture = new CultureInfo(dictionary.Culture);
                    DictionaryConfiguration.DefaultCulture = dictionary.Culture;
                }
            };
        }

        /// <summary>The folder the dictionaries' files are kept in.</summary>
        public string DictionaryDirectory { get; set; }
    }
}

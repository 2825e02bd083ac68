// Stand-in for DevExpress, which no registry serves: a WinForms Label; with AllowHtmlString its bold and other tags are kept in Text and left out of what is shown.
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private string _text = "";
        private bool _allowHtmlString;
        private LabelAutoSizeMode _autoSizeMode;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public bool AllowHtmlString
        {
            get { return _allowHtmlString; }
            set
            {
                _allowHtmlString = value;
                Text = _text;
            }
        }

        /// <summary>
        /// Any mode but None grows the label to its text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set
            {
                _autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }

        public override string Text
        {
            get { return _text; }
            set
            {
                _text = value ?? "";
                base.Text = _allowHtmlString ? Regex.Replace(_text, "<[^>]+>", "") : _text;
            }
        }
    }
}

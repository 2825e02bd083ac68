// Stand-in for ScintillaNET, which no registry serves: a code editor on a WinForms text box; positions are character indexes, brace matching and word starts are worked out on the text, the auto-completion list drops down under the caret, and styles are kept as set (the text is shown in the default style's font).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ScintillaNET
{
    public class Scintilla : TextBox
    {
        public const int InvalidPosition = -1;

        readonly string[] keywords = new string[9];
        ListBox autoCompleteList;
        int autoCompleteLength;
        int lastPosition = -1;

        public Scintilla()
        {
            Multiline = true;
            AcceptsTab = true;
            Styles = new StyleCollection(this);
        }

        public StyleCollection Styles { get; }
        public Lexer Lexer { get; set; }
        public WrapMode WrapMode
        {
            get { return WordWrap ? WrapMode.Word : WrapMode.None; }
            set { WordWrap = value != WrapMode.None; }
        }
        public int CaretWidth { get; set; } = 1;
        public IndentView IndentationGuides { get; set; }
        public int HighlightGuide { get; set; }

        public int CurrentPosition => SelectionStart;

        /// <summary>The braces highlighted last, as BraceHighlight and BraceBadLight set them.</summary>
        public int[] HighlightedBraces { get; private set; } = { InvalidPosition, InvalidPosition };
        public int BadBrace { get; private set; } = InvalidPosition;

        public event EventHandler<CharAddedEventArgs> CharAdded;
        public event EventHandler<UpdateUIEventArgs> UpdateUI;

        public void SetKeywords(int set, string keywords) => this.keywords[set] = keywords;
        public string GetKeywords(int set) => keywords[set];

        public int GetCharAt(int position) => position >= 0 && position < Text.Length ? Text[position] : 0;

        public int GetColumn(int position)
        {
            int lineStart = Text.LastIndexOf('\n', Math.Max(0, Math.Min(position, Text.Length) - 1)) + 1;
            return position - lineStart;
        }

        /// <summary>The start of the word at the position: letters, digits and underscores before it.</summary>
        public int WordStartPosition(int position, bool onlyWordCharacters)
        {
            int start = Math.Min(position, Text.Length);
            while (start > 0 && (char.IsLetterOrDigit(Text[start - 1]) || Text[start - 1] == '_')) start--;
            return start;
        }

        /// <summary>The position of the brace matching the one at the position; InvalidPosition when there is none.</summary>
        public int BraceMatch(int position)
        {
            const string open = "([{<", close = ")]}>";
            char c = (char)GetCharAt(position);
            int kind = open.IndexOf(c), step = 1;
            if (kind < 0) { kind = close.IndexOf(c); step = -1; }
            if (kind < 0) return InvalidPosition;
            int depth = 0;
            for (int i = position; i >= 0 && i < Text.Length; i += step)
            {
                if (Text[i] == open[kind]) depth += step;
                else if (Text[i] == close[kind]) depth -= step;
                if (depth == 0) return i;
            }
            return InvalidPosition;
        }

        public void BraceHighlight(int position1, int position2) => HighlightedBraces = new[] { position1, position2 };
        public void BraceBadLight(int position) => BadBrace = position;

        public void StyleResetDefault() => Styles.Reset();

        /// <summary>Gives every style the default style's settings, and shows the text in its font.</summary>
        public void StyleClearAll()
        {
            Styles.CopyDefaultToAll();
            var style = Styles[Style.Default];
            if (!string.IsNullOrEmpty(style.Font)) Font = new Font(style.Font, style.Size > 0 ? style.Size : 10);
            if (!style.ForeColor.IsEmpty) ForeColor = style.ForeColor;
        }

        /// <summary>Shows the space-separated words in a list under the caret; the chosen one replaces the lengthEntered characters before the caret.</summary>
        public void AutoCShow(int lengthEntered, string list)
        {
            AutoCCancel();
            var words = (list ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return;
            autoCompleteLength = lengthEntered;
            autoCompleteList = new ListBox { Width = 160, Height = Math.Min(120, (words.Length + 1) * Font.Height) };
            autoCompleteList.Items.AddRange(words.Cast<object>().ToArray());
            var caret = GetPositionFromCharIndex(Math.Max(0, Math.Min(SelectionStart, TextLength) - 1));
            autoCompleteList.Location = new Point(Left + caret.X, Top + caret.Y + Font.Height + 2);
            autoCompleteList.DoubleClick += (s, e) => AutoCComplete();
            Parent?.Controls.Add(autoCompleteList);
            autoCompleteList.BringToFront();
        }

        public bool AutoCActive => autoCompleteList != null;

        public void AutoCCancel()
        {
            autoCompleteList?.Parent?.Controls.Remove(autoCompleteList);
            autoCompleteList?.Dispose();
            autoCompleteList = null;
        }

        public void AutoCComplete()
        {
            if (autoCompleteList?.SelectedItem is string word)
            {
                int start = Math.Max(0, SelectionStart - autoCompleteLength);
                Text = Text.Remove(start, SelectionStart - start).Insert(start, word);
                SelectionStart = start + word.Length;
            }
            AutoCCancel();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!char.IsControl(e.KeyChar))
                BeginInvoke((Action)(() => CharAdded?.Invoke(this, new CharAddedEventArgs(e.KeyChar))));
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            RaiseUpdateUI();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            RaiseUpdateUI();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            RaiseUpdateUI();
        }

        void RaiseUpdateUI()
        {
            if (lastPosition == CurrentPosition) return;
            lastPosition = CurrentPosition;
            UpdateUI?.Invoke(this, new UpdateUIEventArgs());
        }
    }
}

// Stand-in for TX Text Control, which no registry serves: the word-processing control, built on the WinForms rich text
// box. A document is loaded as RTF text; its RTF fields become the text fields, and it is saved as RTF bytes.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TXTextControl
{
    public class TextControl : RichTextBox
    {
        private EditMode editMode = EditMode.Edit;
        private readonly List<TextField> textFields = new List<TextField>();
        private Selection selection;

        public ViewMode ViewMode { get; set; }

        public IList<TextField> TextFields => textFields;

        public Selection Selection => selection ?? (selection = new Selection(this));

        public EditMode EditMode
        {
            get { return editMode; }
            set
            {
                editMode = value;
                ReadOnly = value != EditMode.Edit;
            }
        }

        public void Load(byte[] data, BinaryStreamType streamType)
        {
            if (data == null || data.Length == 0)
            {
                Clear();
                return;
            }
            Rtf = Encoding.UTF8.GetString(data);
            textFields.Clear();
        }

        /// <summary>Loads RTF text; each field's result text becomes a text field.</summary>
        public void Load(string data, StringStreamType streamType)
        {
            var results = new List<string>();
            var rtf = new StringBuilder();
            int i = 0;
            while (i < data.Length)
            {
                int at = data.IndexOf("{\\field", i, StringComparison.Ordinal);
                if (at < 0)
                {
                    rtf.Append(data, i, data.Length - i);
                    break;
                }
                rtf.Append(data, i, at - i);
                int end = GroupEnd(data, at);
                string field = data.Substring(at, end - at + 1);
                int resultAt = field.IndexOf("{\\fldrslt", StringComparison.Ordinal);
                string result = resultAt < 0 ? string.Empty
                    : field.Substring(resultAt + 9, GroupEnd(field, resultAt) - resultAt - 9);
                if (result.StartsWith(" ")) result = result.Substring(1);
                results.Add(Regex.Replace(result, @"\\[a-zA-Z]+-?\d* ?|[{}]", string.Empty));
                rtf.Append('{').Append(result).Append('}');
                i = end + 1;
            }
            Rtf = rtf.ToString();
            textFields.Clear();
            int from = 0;
            foreach (string result in results)
            {
                int index = Text.IndexOf(result, from, StringComparison.Ordinal);
                if (index < 0) continue;
                textFields.Add(new TextField(this, index, result.Length));
                from = index + result.Length;
            }
        }

        public void Save(out byte[] data, BinaryStreamType streamType)
        {
            data = Encoding.UTF8.GetBytes(Rtf);
        }

        /// <summary>Replaces a range by plain text or RTF and moves the text fields after it.</summary>
        internal void ReplaceRange(int index, int length, string value, bool isRtf)
        {
            int before = TextLength;
            Select(index, length);
            if (isRtf) SelectedRtf = value;
            else SelectedText = value;
            int delta = TextLength - before;
            foreach (TextField field in textFields)
            {
                if (field.Index >= index + length && (length > 0 || field.Index > index)) field.Index += delta;
                else if (field.Index == index && field.Length == length) field.Length += delta;
            }
        }

        private static int GroupEnd(string rtf, int open)
        {
            int depth = 0;
            for (int i = open; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '\\') i++;
                else if (c == '{') depth++;
                else if (c == '}' && --depth == 0) return i;
            }
            return rtf.Length - 1;
        }
    }
}

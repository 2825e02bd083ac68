/*
 * Extension methods that load an RTF string into a WPF RichTextBox and read its whole document
 * back as an RTF string, passing through an in-memory stream each way.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Text;

namespace QuabeRa.Diagram.Core.Extensions
{
    public static  class RichTextBoxExtension
    {
 
        public static void SetRtf(this RichTextBox rtb,string document )
        {
           
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(document)))
            {
                stream.Position = 0;
                // Selecting everything first makes Load replace all existing content instead of
                // inserting at the caret.
                rtb.SelectAll();
                rtb.Selection.Load(stream, DataFormats.Rtf);
            }
        }

        public static string GetRtf(this RichTextBox rtb)
        {
            // The range spans the full document, so everything is saved whatever the current
            // selection is.
            var range = new TextRange(rtb.Document.ContentStart, rtb.Document.ContentEnd);
            using (var stream = new MemoryStream())
            {
                range.Save(stream, DataFormats.Rtf);
                return Encoding.Default.GetString(stream.ToArray());
            }
        }
    }
}

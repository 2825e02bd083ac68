// Stand-in for the SpiceLogic HTML editor, which no registry serves: no WYSIWYG editing; a multi-line text box between the editor's toolbars keeps the HTML of the document's body (BodyHtml), and DocumentHtml is the whole document around it.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SpiceLogic.HtmlEditorControl.Domain.BOs;
using SpiceLogic.WinHTMLEditor.WinForm.ToolbarModule;

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    public class WinFormHtmlEditor : UserControl
    {
        readonly TextBox body = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, AcceptsReturn = true, AcceptsTab = true };
        string head = "<html><head></head>";

        public WinFormHtmlEditor()
        {
            Toolbar1.Dock = DockStyle.Top;
            Toolbar2.Dock = DockStyle.Top;
            ToolbarFooter.Dock = DockStyle.Bottom;
            Toolbar1.Items.AddRange(ToolbarItemOverrider.ToolbarItems.All);
            var tools = ToolbarItemOverrider.ToolbarItems;
            tools.Undo.Click += (s, e) => body.Undo();
            tools.Cut.Click += (s, e) => body.Cut();
            tools.Copy.Click += (s, e) => body.Copy();
            tools.Paste.Click += (s, e) => body.Paste();
            Controls.Add(body);
            Controls.Add(ToolbarFooter);
            Controls.Add(Toolbar2);
            Controls.Add(Toolbar1);
        }

        public ToolStrip Toolbar1 { get; } = new ToolStrip();
        public ToolStrip Toolbar2 { get; } = new ToolStrip();
        public ToolStrip ToolbarFooter { get; } = new ToolStrip();
        public ToolbarItemOverrider ToolbarItemOverrider { get; } = new ToolbarItemOverrider();
        public HtmlEditorOptions Options { get; } = new HtmlEditorOptions();
        public SpellCheckOptions SpellCheckOptions { get; } = new SpellCheckOptions();

        /// <summary>The HTML between the body tags.</summary>
        public string BodyHtml
        {
            get { return body.Text; }
            set { body.Text = value ?? ""; }
        }

        /// <summary>The whole document; setting it keeps what stands before the body as the head and the body's content
        /// as BodyHtml (all of it when there is no body tag).</summary>
        public string DocumentHtml
        {
            get { return head + "<body>" + BodyHtml + "</body></html>"; }
            set
            {
                var match = Regex.Match(value ?? "", @"^(.*?)<body[^>]*>(.*?)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                head = match.Success ? match.Groups[1].Value : "<html><head></head>";
                BodyHtml = match.Success ? match.Groups[2].Value : value;
            }
        }

        public string BackgroundImagePath { get; set; }
        public string BaseUrl { get; set; }
        public Color BodyColor { get; set; }
        public string BodyCSSClassName { get; set; }
        public string BodyStyle { get; set; }
        public string Charset { get; set; }
        public new Color DefaultForeColor { get; set; }
        public string DocumentCSSFilePath { get; set; }
        public string DocumentTitle { get; set; }
        public ContextMenuStrip EditorContextMenuStrip { get => body.ContextMenuStrip; set => body.ContextMenuStrip = value; }
        public ContextMenuStrip ToolbarContextMenuStrip { get; set; }
        public string HeaderStyleContent { get; set; }
        public string HeaderStyleContentElementID { get; set; }
        public ScrollBarVisibility ScrollBarSetting { get; set; }
        public new HScrollProperties HorizontalScroll { get; set; }
        public new VScrollProperties VerticalScroll { get; set; }
        public bool z__ignore { get; set; }
    }
}

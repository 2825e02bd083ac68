/*
 * Simple button that draws its image on the left and its caption left-aligned beside it.
 * StartupButton supplies a StartupButtonViewInfo, which returns a new StartupInfoPainter. That
 * painter configures an Items2Panel once in its constructor. When drawing, it uses the panel to
 * arrange the image and caption inside the client area and then paints both.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace QuabeRa.ModuleBase.Editors
{
    public class StartupButton : SimpleButton
    {
        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            return new StartupButtonViewInfo(this);
        }
    }
    public class StartupButtonViewInfo : DevExpress.XtraEditors.ViewInfo.SimpleButtonViewInfo
    {
        public StartupButtonViewInfo(DevExpress.XtraEditors.SimpleButton owner) : base(owner)
        {
        }
        protected override DevExpress.XtraEditors.Drawing.EditorButtonPainter GetButtonPainter()
        {
            // A new painter, and with it a new layout panel, is created on every call.
            return new StartupInfoPainter(LookAndFeel);
        }
    }

    public class StartupInfoPainter : DevExpress.XtraEditors.Drawing.SkinEditorButtonPainter
    {
        private Items2Panel itemsPanel;

        public StartupInfoPainter(DevExpress.LookAndFeel.UserLookAndFeel l) : base(l)
        {

            this.itemsPanel = new Items2Panel();
            this.SetupItemsPanel();
        }

        protected int IndentBetweenImageAndText
        {
            // Horizontal gap in pixels between the image and the caption.
            get { return 20; }
        }
        protected Padding ImageAndTextPadding
        {
            // Left padding only: 30 pixels before the image and none on the other sides.
            get { return new Padding(30, 0, 0, 0); }
        }

        protected virtual void SetupItemsPanel()
        {
            // Content1 (the kind image) is placed on the left, and the caption is centered
            // vertically and left-aligned.
            itemsPanel.Content1Location = ItemLocation.Left;
            itemsPanel.HorizontalIndent = IndentBetweenImageAndText;
            itemsPanel.HorizontalPadding = ImageAndTextPadding;
            itemsPanel.Content2VerticalAlignment = ItemVerticalAlignment.Center;
            itemsPanel.Content2HorizontalAlignment = ItemHorizontalAlignment.Left;
        }
        protected override void DrawContent(ObjectInfoArgs e)
        {
            DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs btnInfo = e as DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs;
            Size sizeKind = this.CalcKindSize(btnInfo);
            Size sizeCaption = this.CalcCaptionSize(btnInfo);
            // Size of the combined image-and-caption block, including the indent and padding set
            // up in SetupItemsPanel.
            Size fullSize = itemsPanel.CalcBestSize(sizeKind, sizeCaption);
            Rectangle rect = GetObjectClientRectangle(e);

            // The block keeps its own width, starts at the left edge and is centred vertically.
            // For example, a 40-pixel-high client area and a 24-pixel block give a top offset of
            // (40 - 24) / 2 = 8, and odd remainders round down.
            Rectangle clientRect = new Rectangle(rect.Left, rect.Top + (rect.Height - fullSize.Height) / 2, fullSize.Width, fullSize.Height);
            Rectangle image = Rectangle.Empty;
            Rectangle content = Rectangle.Empty;
            itemsPanel.ArrangeItems(clientRect, sizeKind, sizeCaption, ref image, ref content);
            this.DrawKindImage(btnInfo, image);

            StringFormat sf = btnInfo.Appearance.GetStringFormat();
            // The StringFormat comes from the appearance, so its hotkey prefix is saved here and
            // restored after drawing to keep the change local to this caption.
            HotkeyPrefix wasHP = sf.HotkeyPrefix;
            sf.HotkeyPrefix = btnInfo.ShowHotKeyPrefix ? HotkeyPrefix.Show : HotkeyPrefix.Hide;
            Brush foreBrush = GetForeBrush(btnInfo);
            this.ButtonPainter.DrawCaption(btnInfo, btnInfo.Button.Caption, btnInfo.Appearance.Font, foreBrush, content, sf);
            sf.HotkeyPrefix = wasHP;
        }
    }
}

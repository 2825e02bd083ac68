/*
 * Adds a "NoSpace" view to nav bar controls. Both control classes register it next to the base
 * views, and its registrator, identified by the name returned from ViewName, supplies a link
 * painter and a group painter. The link painter gives each small link a zero-size image box, so
 * the caption starts near the left edge. The group client painter draws no background.
 */
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.Utils.Drawing;
using System.Drawing;
using System;
using DevExpress.XtraNavBar;
using System.Windows.Forms;

namespace QuabeRa.Modules.Controls.Navigation
{
    public class NavigationControl: NavBarControl
    {
        protected override void RegisterAvailableNavBarViews()
        {
            base.RegisterAvailableNavBarViews();
            // Because it is added after the base call, the standard views stay available and
            // NoSpace is one more choice.
            this.AvailableNavBarViews.Add(new NoSpaceViewInfoRegistrator());
        }
    }
    /// <summary>
    /// View Registrator
    /// </summary>
    public class NoSpaceViewInfoRegistrator : SkinExplorerBarViewInfoRegistrator
    {
        public override string ViewName
        {
            get
            {
                return "NoSpace";
            }
        }
        public override BaseNavLinkPainter CreateLinkPainter(NavBarControl navBar)
        {
            return new NoSpaceViewNavBarLinkPainter(navBar);
        }

        public override BaseNavGroupPainter CreateGroupPainter(NavBarControl navBar)
        {
            return new NoSpaceGroupPainter(navBar);
        }
    }
    /// <summary>
    /// Link Painter
    /// </summary>

    public class NoSpaceViewNavBarLinkPainter : SkinExplorerBarNavLinkPainter
    {
        public NoSpaceViewNavBarLinkPainter(NavBarControl navBar) : base(navBar) { }

        protected override Rectangle CalcSmallBounds(ObjectInfoArgs e, Rectangle r)
        {
            Rectangle rImg = r;
            Rectangle rText = r;

            NavLinkInfoArgs linkArgs = e as NavLinkInfoArgs;
            DevExpress.XtraNavBar.NavBarItemLink link = GetLink(e);
            CalcImageSize(e);
            // The image box gets zero width and height, so it takes no space, and the caption
            // starts 6 pixels right of r.X; for example, r.X = 10 gives image X 12 and caption X
            // 16.
            rImg.X += 2;
            rImg.Height = 0;
            rImg.Width = 0;

            rText.X = rImg.Right + 4;
            // This keeps a 4 pixel right margin: for r spanning 10 to 210, the width is 210 - 4 -
            // 16 = 190, which is passed to CalcTextSize.
            rText.Width = r.Right - 4 - rText.X;
            Size textSize = CalcTextSize(e, rText.Width);


            // With a zero-height image this always holds, so the image box moves down by half of
            // the text height plus 4; for 14-pixel text that is 9 pixels.
            if (rImg.Height < textSize.Height + 4)
            {
                rImg.Y += (textSize.Height + 4 - rImg.Height) / 2;
            }

            rText.Height = Math.Max(rImg.Height, textSize.Height + 4);
            rText.Width = textSize.Width;

            linkArgs.ImageRectangle = rImg;
            linkArgs.CaptionRectangle = rText;
            linkArgs.RealCaptionRectangle = linkArgs.CaptionRectangle;
            // The hit area runs from the image's left edge to the caption's right edge and spans
            // the caption height.
            linkArgs.HitRectangle = new Rectangle(rImg.X, rText.Y, rText.Right - rImg.X, rText.Height);

            r.Height = rText.Height;
            linkArgs.Bounds = r;
            return r;
        }
    }
    /// <summary>
    /// Group Painter
    /// </summary>
    public class NoSpaceGroupPainter : SkinExplorerBarNavGroupPainter
    {
        public NoSpaceGroupPainter(NavBarControl navBar) : base(navBar) { }

        protected override BaseNavGroupClientPainter CreateGroupClientPainter()
        {
            return new NoSpaceExplorerBarNavGroupClientPainter(this);
        }
    }

    /// <summary>
    /// Client painter without band blue
    /// </summary>
    public class NoSpaceExplorerBarNavGroupClientPainter : SkinExplorerBarNavGroupClientPainter
    {
        public NoSpaceExplorerBarNavGroupClientPainter(BaseNavGroupPainter groupPainter) : base(groupPainter) { }

        /// <summary>
        /// Left empty, so the group client area background is not painted.
        /// </summary>
        protected override void DrawBackgroundCore(NavGroupClientInfoArgs e, CustomDrawObjectEventArgs custom)
        {
        }
    }
    /// <summary>
    /// Control
    /// </summary>
    public class CustomNavBarControl : NavBarControl
    {

        protected override void RegisterAvailableNavBarViews()
        {
            base.RegisterAvailableNavBarViews();
            this.AvailableNavBarViews.Add(new NoSpaceViewInfoRegistrator());
        }
    }
}

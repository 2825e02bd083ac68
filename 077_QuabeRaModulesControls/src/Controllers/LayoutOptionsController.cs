/*
 * Gives detail view layout captions the system font. After the view's controls are created, every
 * existing LayoutControlItem of the root layout control gets SystemHelper.SystemFont for both its
 * normal and paint caption appearance. An ItemAdded handler applies the same font to items added
 * later, and it is removed on deactivation.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Drawing;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls.Controllers
{
    public class LayoutOptionsController : ViewController
    {
        private LayoutControl layout;
        /// <summary>
        /// Shared between the first pass over the items and layout_ItemAdded, so later items get
        /// the font read when the controls were created.
        /// </summary>
        private Font font;

        private System.ComponentModel.IContainer components;

        public LayoutOptionsController()
        {
            InitializeComponent();
        }

        protected override void OnActivated()
        {
            base.OnActivated();
        }

        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();

            layout = (LayoutControl)View.Control;

            if (layout != null)
            {
                font = SystemHelper.SystemFont;

                // Items holds every kind of layout item; only LayoutControlItem entries are
                // changed and other kinds are left as they are.
                foreach (object item in layout.Items)
                {
                    if (item is LayoutControlItem)
                    {
                        LayoutControlItem litem = (LayoutControlItem)item;

                        litem.AppearanceItemCaption.Font = font;
                        litem.PaintAppearanceItemCaption.Font = font;
                    }
                }
            }

            layout.ItemAdded += layout_ItemAdded;
        }

        private void layout_ItemAdded(object sender, EventArgs e)
        {
            if (sender is LayoutControlItem)
            {
                LayoutControlItem item = (LayoutControlItem)sender;

                item.AppearanceItemCaption.Font = font;
                item.PaintAppearanceItemCaption.Font = font;
            }
        }

        protected override void OnDeactivated()
        {
            if (layout != null)
            {
                layout.ItemAdded -= layout_ItemAdded;
            }

            base.OnDeactivated();
        }

        /// <summary>
        /// Limits the controller to detail views; OnViewControlsCreated casts View.Control to
        /// LayoutControl on that basis.
        /// </summary>
        private void InitializeComponent()
        {
            this.TargetViewType = ViewType.DetailView;
            this.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

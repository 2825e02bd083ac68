/*
 * Closes the start page tab, builds a design comparison from the exchanger grid, and defines
 * custom DevExpress painters. ShowDesignComparison stops with a warning when the project holds no
 * exchangers. Otherwise it collects the grid's rows, loads them into a new
 * DesignComparisonViewModel and passes that to ShowComparisonReport. The dock panel painter
 * suppresses panel borders and caption fill. The tab painter adds a blue strip under the active
 * tab header, and the registrator supplies that painter under the view name "MyStyle".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking.Paint;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using ValmeDor.ViewModels;
using DockStyle = System.Windows.Forms.DockStyle;

namespace ValmeDor.View {
    public partial class MainWindow {
        /// <summary>
        /// Finds the first tabbed document that hosts a StartForm and closes it; if none is open,
        /// or its control is not a Form, nothing happens.
        /// </summary>
        private void CloseStartForm() {
            Control control =
                ((IEnumerable<BaseDocument>) tabbedView1.Documents).FirstOrDefault(x => x.Control is StartForm)
                ?.Control;
            (control as Form)?.Close();
        }

        #region Comparison Report
        ////////////////////////////
        //        Comparison      //
        ////////////////////////////
        private void ShowDesignComparison() {
            // This is checked first, so an empty project shows a warning and no report is built or
            // shown.
            if (IocContainer.Project.ExchCollectionViewModel.Count == 0) {
                XtraMessageBox.Show("The project does not contain any heat exchangers.",
                                    "ValmeDor",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                return;
            }

            _projectController.CheckInputRevised(true);
            var evmList = new List<ExchViewModel>();
            // Rows are read from the grid view rather than the project collection, so the list
            // follows the grid's current order and filtering; a row that is not an ExchViewModel
            // is added as null by the as cast.
            for (int i = 0; i < exchExpGridView.RowCount; i++) {
                evmList.Add(exchExpGridView.GetRow(i) as ExchViewModel);
            }

            var comparisonReport = new DesignComparisonViewModel();
            comparisonReport.UpdateViewModels(evmList);
            ShowComparisonReport(comparisonReport);
        }
        #endregion

        #region Nested type: CustomDockPanelSkinPainter

        internal class CustomDockPanelSkinPainter : WindowSkinPainter {
            internal CustomDockPanelSkinPainter(DockElementsSkinPainter painter) : base(painter) {
            }

            /// <summary>
            /// A negative value reduces the space reserved for borders, and with DrawBorder and
            /// DrawWindowCaptionBackground left empty no frame or caption fill is painted at all.
            /// </summary>
            protected override int AdditionalBorderWidth { //Remove all borders
                get { return -2; }
            }

            public override void DrawBorder(DrawBorderArgs args) {
            }

            protected override void DrawWindowCaptionBackground(DrawWindowCaptionArgs args) {
            }
        }

        #endregion
    }

    public class MySkinTabPainter : DevExpress.XtraTab.Drawing.SkinTabPainter {
        public MySkinTabPainter(DevExpress.XtraTab.IXtraTab tabControl) : base(tabControl) { }

        protected override void DrawHeaderPage(DevExpress.XtraTab.Drawing.TabDrawArgs e,
                                               DevExpress.XtraTab.ViewInfo.BaseTabRowViewInfo row,
                                               DevExpress.XtraTab.ViewInfo.BaseTabPageViewInfo pInfo) {
            // Draw the background and text of the standard header
            base.DrawHeaderPage(e, row, pInfo);
            // Only redraw the blue tab to extend to the bottom when this page is active
            if (!pInfo.IsActiveState) {
                // Inactive tabs keep the standard skin appearance with no strip.
                return;
            }

            // Modify the bounds to draw a thicker blue strip
            Rectangle bounds = pInfo.Bounds;
            // Example: a header at Y 10 with Height 24 gives a strip from Y 31 to 37, so 3 pixels
            // overlap the bottom of the header and 3 extend below it.
            bounds.Y += bounds.Height - 3;
            bounds.Height = 6;
            // Draw an extended blue tab background
            e.Graphics.FillRectangle(new SolidBrush(Color.DodgerBlue), bounds);
        }
    }

    public class MySkinViewInfoRegistrator : DevExpress.XtraTab.Registrator.SkinViewInfoRegistrator {
        public override string ViewName { get { return "MyStyle"; } }

        public override DevExpress.XtraTab.Drawing.BaseTabPainter CreatePainter
            (DevExpress.XtraTab.IXtraTab tabControl) {
            // Each tab control that uses this view gets its own painter bound to it.
            return new MySkinTabPainter(tabControl);
        }
    }
}

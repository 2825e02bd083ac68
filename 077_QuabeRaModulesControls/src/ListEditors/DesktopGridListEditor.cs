/*
 * Grid list editor that turns on asynchronous image loading in its grid view, with images shown as
 * 48 by 48 pixel thumbnails.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace QuabeRa.Modules.Controls.ListEditors
{
    public class DesktopGridListEditor : GridListEditor
    {
        public DesktopGridListEditor(IModelListView model) : base(model)
        {
        }
        protected override object CreateControlsCore()
        {
            // The base call builds the grid control and its view, so the GridView options are set
            // only after it returns.
            object ctrl = base.CreateControlsCore();
            GridView.OptionsImageLoad.AsyncLoad = true;
            GridView.OptionsImageLoad.DesiredThumbnailSize = new System.Drawing.Size(48, 48);
            return ctrl;
        }
    }
}

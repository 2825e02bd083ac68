/*
 * Fills the per-store price columns of the search results grid from the ProductPrice table, shades
 * those cells by value, and marks the item dirty when the size or description is edited. Prices
 * are fetched lazily the first time the grid asks for a UPC. The fetch uses a data-warehouse
 * connection opened on demand and is kept in _priceCache keyed by UPC, so each UPC is queried once
 * while the cache lives. When mirroring is on, description edits copy a case-converted copy, cut
 * to 50 characters, into the display description.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;
using Dapper;
using Dapper.Contrib.Extensions;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using ServiceStack;

using CydeRex.Biz;
using CydeRex.Dw.Dal;
using CydeRex.Hq.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.UiCore;

using SD.LLBLGen.Pro.ORMSupportClasses;

using System.Linq.Expressions;
using System.Data.SqlTypes;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;

namespace CydeRex.Hq
{
    #region HqItemMaint class
    public partial class HqItemMaint : PluginModule
    {
        /// <summary>
        /// Supplies values for unbound store price columns; each such column's Tag must hold its
        /// store id as a boxed short.
        /// </summary>
        private void searchResultsGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                if (_cn == null)
                    _cn = Utils.NewConnection(ConnectionType.Dw);
                if (_priceCache == null)
                    _priceCache = new Dictionary<string, UpcAndPrices>();
                // Formatting with {0} turns a null UPC cell into an empty string, which is then
                // cached and queried like any other key.
                string upc = string.Format("{0}", (searchResultsGridView as GridView).GetRowCellValue(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex), colUpc));
                short storeId = (short)e.Column.Tag;
                UpcAndPrices ret = null;
                if (_priceCache.ContainsKey(upc))
                {
                    ret = _priceCache[upc];
                }
                else
                {
                    ret = new UpcAndPrices(upc);
                    // Only normal prices (PriceType 'N') are read; Add throws if two rows share a
                    // StoreId for one UPC.
                    foreach (var o in _cn.Query("SELECT StoreId, Price, DealQty FROM ProductPrice WHERE Upc=@upc AND PriceType='N'", new { upc = upc }))
                    {
                        // A null or zero price is stored as null so the cell stays blank and gets
                        // no shading; otherwise Price 2.5 with DealQty 1 gives "2.50" and Price 5
                        // with DealQty 3 gives "3/5.00".
                        if (o.Price == null || o.Price == 0)
                            ret.Prices.Add(o.StoreId, null);
                        else if (o.DealQty <= 1)
                            ret.Prices.Add(o.StoreId, string.Format("{0:n2}", o.Price));
                        else
                            ret.Prices.Add(o.StoreId, string.Format("{0}/{1:n2}", o.DealQty, o.Price));
                    }
                    _priceCache.Add(upc, ret);
                }
                // A store with no price row leaves e.Value unset, so its cell shows empty.
                if (ret.Prices.ContainsKey(storeId))
                    e.Value = ret.Prices[storeId];
            }
        }

        private void searchResultsGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Shades only store price cells that hold text, coloring by the formatted price string
            // from the unbound data.
            if (e.Column.Name.StartsWith("colStorePrice_") && e.CellValue != null)
            {
                e.Appearance.BackColor = _searchResultPriceColorMapper.GetColorByValue(e.CellValue);
                e.Appearance.ForeColor = Color.Black;
            }
        }

        private void sizeTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            base.IsDirty = true;
        }

        private void itemDescriptionTextEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            // Skips edits raised while an item is being loaded, so loading neither marks the item
            // dirty nor overwrites the display text.
            if (_loadingItem) return;

            base.IsDirty = true;

            if (Settings.Shared.Labels_MirrorItemDescr)
                displayDescrTextEdit.Text = GetDisplayText(itemDescriptionTextEdit.Text).Left(50);
        }

        private string GetDisplayText(string str)
        {
            // Null or empty input yields an empty string.
            if (string.IsNullOrEmpty(str))
                return string.Empty;
            else
            {
                string displayText = str;
                // TitleCase is the unset value, so the text is title-cased unless set otherwise;
                // any case other than UpperCase, LeaveAsIs too, falls through to lower case.
                if (Settings.Shared.Labels_TextCaseUsedWhenCopyingFromItem == TextCaseEnum.TitleCase)
                    displayText = str.ConvertToTitleCase();
                else if (Settings.Shared.Labels_TextCaseUsedWhenCopyingFromItem == TextCaseEnum.UpperCase)
                    displayText = str.ToUpper();
                else
                    displayText = str.ToLower();
                return displayText;
            }
        }
    }
    #endregion
}

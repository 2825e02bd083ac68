/*
 * Lists finished POS queue batches and the items in each batch, filtered by the toolbar's date
 * range, UPC text and errors-only box. Refresh, or Enter in any criterion editor, runs
 * RefreshHeaders, which queries pos_queue_header, rebinds the header grid and then calls
 * RefreshItems. RefreshItems also runs whenever the focused header row changes; it loads that
 * batch's items joined to item_view. Load must seed both dates before the first refresh, because
 * RefreshHeaders unboxes them as DateTime. The splitter position is saved on Closing and restored
 * on RestoreUISettings through UserConfig.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;

using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;

using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using CydeRex.Shared;
using CydeRex.Shared.Args;

namespace CydeRex.Store
{
    [SmallImageAttribute("history")]
    [Caption("POS Log")]
    [SecurityRole("Point-Of-Sale")]
    [StartArgsTypeAttribute(typeof(PosLogHistoryStartArgs))]
    public partial class PosLogHistory : PluginModule
    {
        #region User Config

        /// <summary>
        /// Per-user options holding the header/item splitter position, written in
        /// PosLogHistory_Closing and read in PosLogHistory_RestoreUISettings.
        /// </summary>
        private class PosLogHistoryUserConfig : UserOptions
        {
            #region Fields

            private int _splitContainerControl1SplitterPosition;

            #endregion

            #region Properties

            public int SplitContainerControl1SplitterPosition
            {
                get { return _splitContainerControl1SplitterPosition; }
                set { _splitContainerControl1SplitterPosition = value; }
            }

            #endregion
        }

        private PosLogHistoryUserConfig UserConfig = null;

        #endregion

        #region Construction

        /// <summary>
        /// Args is assigned before InitializeComponent, so it is set before any designer-wired
        /// handler can run.
        /// </summary>
        public PosLogHistory( PosLogHistoryStartArgs args )
        {
            this.Args = args;
            InitializeComponent();
        }

        #endregion

        #region Controller Event Handlers

        private void PosLogHistory_Load( object sender, EventArgs e )
        {
            // Do this to initiate defaults; otherwise, the refresh buttom does not work
            startDateBarEditItem.EditValue = DateTime.Now;
            // Both dates default to today, so the first refresh covers only the current day.
            endDateBarEditItem.EditValue = DateTime.Now;
        }

        private void refreshButton_ItemClick( object sender, ItemClickEventArgs e )
        {
            RefreshHeaders();
        }

        private void headerGridView_FocusedRowChanged( object sender, FocusedRowChangedEventArgs e )
        {
            RefreshItems();
        }

        private void RefreshHeaders()
        {
            using ( CreateProgressReporter( "Refreshing...", "" ) )
            {
                headerGrid.DataSource = null;
                SqlParameter[] param = new SqlParameter[3];
                // Start is cut to midnight and end is moved to the next midnight. With both dates
                // set to 3/5 14:20, the range is 3/5 00:00 to 3/6 00:00, so the whole end day is
                // included.
                param[0] = new SqlParameter( "@startTime", ( ( DateTime )startDateBarEditItem.EditValue ).Date );
                param[1] = new SqlParameter( "@endTime", ( ( DateTime )endDateBarEditItem.EditValue ).Date.AddDays( 1 ) );
                // The UPC is wrapped as a substring pattern, so "123" becomes "%123%". The
                // parameter is always passed but is only used when the UPC clause is appended
                // below.
                param[2] = new SqlParameter( "@upc", String.Format( "%{0}%", upcBarEditItem.EditValue ) );

    			// Only batches whose processing has stopped are listed.
    			String sql = "select * from pos_queue_header where process_stop_time is not null and submit_time between @startTime and @endTime";

                // EditValue is set to false in the designer, so this unboxing has a bool to read
                // before the user touches the box.
                if ( (bool) errorsOnlyBarEditItem.EditValue )
                {
                    // Keeps only batches that contain at least one item with successful = 0.
                    sql += String.Format( @"
 and header_key in (select distinct header_key from pos_queue_item where successful = 0) " );
                }
                    
                
                // A non-empty UPC keeps only batches with an item whose UPC contains the typed
                // text.
                if ( upcBarEditItem.EditValue != null && upcBarEditItem.EditValue.ToString() != "" )
                {
                    sql += @"
 and header_key in (select distinct header_key from pos_queue_item where upc like @upc) ";
                }

                DataTable dt = ExecuteDataTable( CommandType.Text, sql, param );
                headerGrid.DataSource = dt;

                // Copies the UPC criterion into the item grid's auto-filter row, whose UPC column
                // filters with Like. An empty criterion clears that filter.
                if ( upcBarEditItem.EditValue != null && upcBarEditItem.EditValue.ToString() != "" )
                    itemGridView.SetRowCellValue( GridControl.AutoFilterRowHandle, colupc, string.Format( "%{0}", upcBarEditItem.EditValue ) );
                else
                    itemGridView.SetRowCellValue( GridControl.AutoFilterRowHandle, colupc, "" );

                // Reloads items for whichever header row has focus after the rebind.
                RefreshItems();
            }
        }

        private void RefreshItems()
        {
            // Focus on the header auto-filter row leaves the current items in place.
            if ( headerGridView.FocusedRowHandle == GridControl.AutoFilterRowHandle )
                return;

            // Negative handles are not data rows, so the item grid is emptied.
            if ( headerGridView.FocusedRowHandle < 0 )
            {
                itemGrid.DataSource = null;
                return;
            }

            if ( !headerGridView.IsDataRow( headerGridView.FocusedRowHandle ) )
            {
                itemGrid.DataSource = null;
                return;
            }

            using ( CursorChanger cc = new CursorChanger() )
            {
                // The cast requires header_key to come back as an int.
                int headerKey = ( int )headerGridView.GetFocusedRowCellValue( colheader_key );
                SqlParameter[] param = new SqlParameter[ 1 ];
                param[ 0 ] = new SqlParameter( "@headerKey", headerKey );

                // The outer join keeps queue items that have no item_view match; their brand,
                // description, size and UOM cells stay empty.
                DataTable dt = base.ExecuteDataTable( CommandType.Text, "select * from pos_queue_item left outer join item_view iv on iv.upc = pos_queue_item.upc where header_key = @headerKey", param );
                itemGrid.DataSource = dt;
                // The item view has ColumnAutoWidth off, so columns are sized to their content
                // after each load.
                itemGridView.BestFitColumns();
            }
        }

        private void itemGridView_CustomColumnDisplayText( object sender, CustomColumnDisplayTextEventArgs e )
        {
            // Invalid rows and the auto-filter row keep their raw text, so typed filter text is
            // not reformatted.
            if ( DXUtil.GetRowHandle( sender, e.ListSourceRowIndex ) == int.MinValue ) return;
            if ( DXUtil.GetRowHandle( sender, e.ListSourceRowIndex ) == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle ) return;

            if ( e.Column == colupc )
                e.DisplayText = StringUtils.FormatUpc( e.Value.ToString() );
        }

        private void itemGridView_CalcPreviewText( object sender, CalcPreviewTextEventArgs e )
        {
            // The row preview shows the item's process_status text.
            string text = itemGridView.GetRowCellValue( e.RowHandle, colprocess_status ).ToString();
            e.PreviewText = text;
        }

        #endregion

        #region UI Event Handlers

        #region Menu

        private void closeButton_ItemClick( object sender, ItemClickEventArgs e )
        {
            base.Close();
        }

        #endregion

        #region Criteria

        private void upcTextEdit_KeyDown( object sender, KeyEventArgs e )
        {
            // Enter refreshes immediately, and Handled stops further processing of the key.
            if ( e.KeyCode == Keys.Return )
            {
                RefreshHeaders();
                e.Handled = true;
            }
        }

        private void endDateRepositoryItem_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Return )
            {
                RefreshHeaders();
                e.Handled = true;
            }
        }

        private void startDateReporitoryItem_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Return )
            {
                RefreshHeaders();
                e.Handled = true;
            }
        }


        #endregion

        #region Grid

        private void riUpc_OpenLink( object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e )
        {
            // Opens item maintenance for the clicked UPC. Handled suppresses the editor's default
            // link action.
            UIController.CreatePlugin( new StoreItemMaintStartArgs( e.EditValue.ToString() ), false );
            e.Handled = true;
        }

        private void riBatchId_OpenLink( object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e )
        {
            // The cast requires batchid to be an int.
            UIController.CreatePlugin( new PriceBatchStartArgs( ( int )e.EditValue ), false );
        }

        #endregion

        #endregion

        #region Controller Event Handlers

        private void PosLogHistory_RestoreUISettings( object sender, EventArgs e )
        {
            // Only a positive saved position is applied; otherwise the designer's 216 stays.
            if ( UserConfig.SplitContainerControl1SplitterPosition > 0 )
                splitContainerControl1.SplitterPosition = UserConfig.SplitContainerControl1SplitterPosition;
        }

        #endregion

        private void PosLogHistory_Closing( object sender, System.ComponentModel.CancelEventArgs e )
        {
            // Captures the current splitter position so the next restore can reapply it.
            UserConfig.SplitContainerControl1SplitterPosition = this.splitContainerControl1.SplitterPosition;
        }
    }
}

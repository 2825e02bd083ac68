/*
 * Makes the cell text of one grid column act like a link: a click counts only when it lands on the
 * drawn text, and the column's cells are styled from this object's own appearances. The
 * constructor hooks the view's RowCellClick and RowCellStyle events, and MouseMove only when
 * useHandCursor is true. Both the click handler and the move handler use CheckTextHit to measure
 * the display text and test the pointer against it. The move handler stores the hot row in
 * _hotTrackRow, where -1 means none, and refreshes the old and new rows. That refresh makes
 * RowCellStyle run again, which underlines the hot row when HotTrackUnderline is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace CydeRex.UI.Shared
{
	public class GridLinkTextBehavior
	{
		private readonly GridColumn _column;
		private int _hotTrackRow;

		public GridLinkTextBehavior(GridView view, GridColumn column, bool useHandCursor)
		{
			_column = column;
			view.RowCellClick += gridView1_RowCellClick;
			view.RowCellStyle += gridView1_RowCellStyle;
			if (useHandCursor) view.MouseMove += gridView1_MouseMove;

			// By default this is what the resulting text will look like.
			Appearance = new AppearanceObjectEx();
			// Both appearances start as copies of the column's cell appearance, so any property
			// left unchanged keeps the column's normal look.
			Appearance.Assign(column.AppearanceCell);

			AppearanceRowSelected = new AppearanceObjectEx();
			AppearanceRowSelected.Assign(column.AppearanceCell);
		}

		public event EventHandler<RowCellClickEventArgs> RowCellTextClick;

		public AppearanceObjectEx Appearance { get; set; }

		public AppearanceObjectEx AppearanceRowSelected { get; set; }

		public bool HotTrackUnderline { get; set; }

		public static bool CheckTextHit(GridView view, int rowHandle, Point location, GridColumn column)
		{
			var viewInfo = view.GetViewInfo() as GridViewInfo;
			if (viewInfo != null)
			{
				var rowInfo = viewInfo.RowsInfo.GetInfoByHandle(rowHandle) as GridDataRowInfo;
				if (rowInfo != null)
				{
					var cellInfo = rowInfo.Cells[column];
					var text = view.GetDisplayTextByColumnValue(column, cellInfo.CellValue);
					var g = view.GridControl.CreateGraphics();
					var textSize = DevExpress.Utils.Text.TextUtils.GetStringSize(g, text, cellInfo.Appearance.Font);
					g.Dispose();
					var location0 = cellInfo.CellValueRect;
					// The hit area starts at the cell value's top-left corner, is as wide as the
					// measured text and is 2 pixels shorter than the cell, then shifts by (2, 1);
					// for a cell at (100, 20) with height 18 and text 40 wide, the area is (102,
					// 21, 40x16), so a point at x=150 misses.
					var textRect = new Rectangle(location0.Location, new Size(textSize.Width, location0.Height - 2));
					textRect.Offset(2, 1);
					return textRect.Contains(location);
				}
			}
			return false;
		}

		private void OnRowCellClick(object sender, RowCellClickEventArgs e)
		{
			var handler = RowCellTextClick;
			if (handler != null)
				RowCellTextClick(sender, e);
		}

		private void gridView1_MouseMove(object sender, MouseEventArgs e)
		{
			var view = (GridView)sender;
			var info = view.CalcHitInfo(e.Location);
			if (info.InRowCell)
			{
				if (info.Column == _column)
				{
					var textHit = CheckTextHit(view, info.RowHandle, e.Location, _column);
					if (textHit)
					{
						view.GridControl.Cursor = Cursors.Hand;
						// The row is already hot, so it is not repainted again on every pointer
						// move.
						if (info.RowHandle == _hotTrackRow) return;
						// The previous row is refreshed first so it loses its underline before the
						// new row is marked and repainted.
						view.RefreshRow(_hotTrackRow);
						_hotTrackRow = info.RowHandle;
						view.RefreshRow(info.RowHandle);
					}
					else
					{
						view.GridControl.Cursor = Cursors.Default;
						view.RefreshRow(_hotTrackRow);
						_hotTrackRow = -1;
					}
					return;
				}
				// The pointer is in another column's cell, so any hot row loses its underline.
				if (HotTrackUnderline)
				{
					if (info.RowHandle == _hotTrackRow) return;
					view.RefreshRow(_hotTrackRow);
					_hotTrackRow = -1;
					view.RefreshRow(info.RowHandle);
				}
			}
			view.GridControl.Cursor = Cursors.Default;
			if (HotTrackUnderline & _hotTrackRow != -1)
			{
				view.RefreshRow(_hotTrackRow);
				_hotTrackRow = -1;
				view.RefreshRow(info.RowHandle);
			}
		}

		private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			var view = (GridView)sender;
			var hitInfo = view.CalcHitInfo(e.Location);
			// A click elsewhere in the cell does not raise RowCellTextClick.
			if (hitInfo.InRowCell && hitInfo.Column == _column)
			{
				var textHit = CheckTextHit(view, hitInfo.RowHandle, e.Location, _column);
				if (textHit)
				{
					OnRowCellClick(sender, e);
				}
			}
		}

		private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			var view = (GridView)sender;
			if (e.Column == _column)
			{
				if (view.IsRowSelected(e.RowHandle))
				{
					e.Appearance.Assign(AppearanceRowSelected);
				}
				else
				{
					e.Appearance.Assign(Appearance);
				}
				if (HotTrackUnderline & (_hotTrackRow != -1))
				{
					if (e.RowHandle == _hotTrackRow)
					{
						// The underline is added to whatever font the chosen appearance supplies.
						e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
					}
				}
			}
		}
	}
}

/*
 * Extension and helper methods that set up DevExpress grid views. Most of them attach anonymous
 * handlers to view, form or control events, so the styling, row-selection toggling, column-click
 * actions and height resizing happen later, each time those events fire. These handlers are
 * anonymous delegates, so calling a setup method twice attaches a second handler, and none of them
 * can be detached. AutoSizeGrid sets the grid control's height to the height that the view's
 * content needs.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ValmeDor.Units;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ValmeDor.Controls
{
	public static class GridViewHelper
	{
		public static void SetNullCellValueAppearance(
			this GridView gridView,
			IEnumerable<string> fieldNames)
		{
			gridView.RowCellStyle += delegate (object s, RowCellStyleEventArgs a)
			{
				// Only non-empty string values get the dark grey bold style. A non-string value in
				// a listed field yields null from the as cast and is left as it is. fieldNames is
				// enumerated again on every cell style event.
				if (fieldNames.Contains(a.Column.FieldName) && a.CellValue != null)
				{
					var str = a.CellValue as string;
					if (!string.IsNullOrEmpty(str))
					{
						a.Appearance.ForeColor = Color.FromArgb(50, 50, 50);
						a.Appearance.FontStyleDelta = FontStyle.Bold;
					}
				}
			};
		}

		public static List<T> GetVisibleRows<T>(GridView gridView)
		{
			var listOfObject = new List<T>();
			// Walks row handles 0 to RowCount-1, skipping group rows and silently dropping rows of
			// any other type, so the list can be shorter than RowCount.
			for (var i = 0; i < gridView.RowCount; i++)
			{
				if (!gridView.IsGroupRow(i))
				{
					var row = gridView.GetRow(i);
					if (row is T)
					{
						var properties = (T) row;
						listOfObject.Add(properties);
					}
				}
			}
			return listOfObject;
		}

		public static void EnableHotTracking(GridView gridView, GridControl gridControl, Color? color = null,
			bool enableReadOnlyAppearance = false)
		{
			var tracker = new GridViewHotTracker(gridControl, gridView, enableReadOnlyAppearance);
			// When no color is given, Styles.HotTrackColor is used.
			tracker.EnableHotTracking(color ?? Styles.HotTrackColor);
		}

		public static void PostEditorBeforeClosing(this GridView gridView, Form form)
		{
			// Posting the active editor on closing commits a pending cell edit to the data source
			// before the form goes away.
			form.FormClosing += delegate (object s, FormClosingEventArgs a) { gridView.PostEditor(); };
		}

		public static void ColorRequiredTextRed(this GridView gridView)
		{
			gridView.CustomDrawCell += delegate (object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
			{
				// The comparison is exact and case-sensitive against the displayed text.
				if (e.DisplayText == "Required")
				{
					e.Appearance.ForeColor = Color.Red;
				}
			};
		}

		public static void SetColumnReadOnlyAppearance(this GridView gridView)
		{
			gridView.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
			{
				if (e.Column.OptionsColumn.ReadOnly)
				{
					e.Appearance.BackColor = Color.FromArgb(245, 245, 245);
				}
			};
		}

		public static void SetupMultiSelectionAppearance(this GridView gridView)
		{
			// The view is made non-editable, so a click only moves focus, and the MouseUp handler
			// below then flips the selection of the focused row.
			gridView.OptionsBehavior.ReadOnly = true;
			gridView.OptionsBehavior.Editable = false;
			gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView.OptionsSelection.EnableAppearanceHideSelection = false;
			gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			gridView.MouseUp += delegate (object sender, MouseEventArgs e)
			{
				// Clicks in a column captioned "Selection" leave the selection unchanged.
				if (gridView.FocusedColumn?.Caption == "Selection")
				{
					return;
				}
				if (gridView.IsRowSelected(gridView.FocusedRowHandle))
				{
					gridView.UnselectRow(gridView.FocusedRowHandle);
				}
				else
				{
					gridView.SelectRow(gridView.FocusedRowHandle);
				}
			};
		}

		public static void BindColumnClick(this GridView view, GridColumn column, Action action)
		{
			view.MouseDown += delegate (object sender, MouseEventArgs e)
			{
				// Ctrl-clicks are ignored here and never run the action.
				if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
				{
					return;
				}
				var hitInfo = view.CalcHitInfo(e.Location);
				if (hitInfo.InRowCell && hitInfo.Column == column)
				{
					// Focus is moved to the clicked cell first so that ShowEditor opens the editor
					// on that cell before the action runs.
					view.FocusedRowHandle = hitInfo.RowHandle;
					view.FocusedColumn = hitInfo.Column;
					view.ShowEditor();
					action.Invoke();
				}
			};
		}

		public static IEnumerable<T> GetSelectedObjects<T>(this GridView grid)
		{
			// The cast is direct and deferred, so a selected row that is not a T throws only when
			// the sequence is enumerated.
			return grid.GetSelectedRows().Select(rowIndex => (T)grid.GetRow(rowIndex));
		}

		public static void SetCaption(this GridColumn col, string name, UomController uom)
		{
			// The DevExpress HTML-style tags put the unit on a second line, one size smaller and
			// grey. For example, "Flow" and "kg/s" give "Flow" above "[kg/s]". The UomController
			// is formatted through its ToString.
			col.Caption = $"{name}\n<size=-1><color=130, 130, 130>[{uom}]";
		}

		public static void SetCaption(this GridBand col, string name, UomController uom)
		{
			col.Caption = $"{name}\n<size=-1><color=130, 130, 130>[{uom}]";
		}

		public static void SetCaption(this GridColumn col, string name, string uom)
		{
			col.Caption = name + "\n<size=-1><color=130, 130, 130>[" + uom + "]";
		}

		public static void SetCaption(this GridBand col, string name, string uom)
		{
			col.Caption = name + "\n<size=-1><color=130, 130, 130>[" + uom + "]";
		}

		public static void SetupAutoSizeGridEvents(this GridView grid, bool autoHide)
		{
			// Resizes whenever rows are added or removed, a column is resized or a dragged object
			// is dropped, and once more when the control loads.
			grid.RowCountChanged += delegate (object sender, EventArgs args) { AutoSizeGrid(sender as GridView, autoHide); };
			grid.ColumnWidthChanged += delegate (object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs args) { AutoSizeGrid(sender as GridView, autoHide); };
			grid.DragObjectDrop += delegate (object sender, DevExpress.XtraGrid.Views.Base.DragObjectDropEventArgs args) { AutoSizeGrid(sender as GridView, autoHide); };
			grid.GridControl.Load += delegate (object sender, EventArgs args) { AutoSizeGrid(grid, autoHide); };
		}

		public static void AutoSizeGrid(GridView gridView, bool hideParentContainerForEmptyGrid = false, int heightBump = 0)
		{
			// Does nothing for a view without a control or in the designer.
			if (gridView.GridControl == null || gridView.GridControl.IsDesignMode)
			{
				return;
			}

			var vi = gridView.GetViewInfo() as GridViewInfo;
			var scrollInfoField =
				typeof(GridView).GetField("scrollInfo", BindingFlags.NonPublic | BindingFlags.Instance);
			// ReSharper disable once PossibleNullReferenceException
			var scrollInfo = scrollInfoField.GetValue(gridView) as DevExpress.XtraGrid.Scrolling.ScrollInfo;
			// Measures the height the view needs inside a 10000-pixel-high rectangle, so content
			// up to that height fits without a scrollbar. heightBump then adds extra pixels.
			var realHeight =
				vi.CalcRealViewHeight(new Rectangle(0, 0, 0, 10000), true);
			gridView.GridControl.Size =
				new Size(
					gridView.GridControl.Width,
					realHeight + heightBump);
			if (hideParentContainerForEmptyGrid)
			{
				// Hides the parent when there are no rows. When wired through
				// SetupAutoSizeGridEvents, the next row-count change shows it again.
				gridView.GridControl.Parent.Visible = gridView.RowCount > 0;
			}
			gridView.LayoutChanged();
		}

		public static void HideHeaderBorders(this GridView gridView)
		{
			gridView.CustomDrawColumnHeader += delegate (object sender, ColumnHeaderCustomDrawEventArgs e)
			{
				// Paints the background, the visible inner elements and the caption, but no
				// border. Setting Handled suppresses the default drawing that would add the
				// border.
				e.Appearance.DrawBackground(e.Cache, e.Bounds);
				foreach (DrawElementInfo i in e.Info.InnerElements)
				{
					if (i.Visible)
					{
						ObjectPainter.DrawObject(e.Cache, i.ElementPainter, i.ElementInfo);
					}
				}

				// draw caption
				e.Painter.DrawCaption(e.Info, e.Info.Caption, e.Appearance.Font,
					e.Appearance.GetForeBrush(e.Cache), e.Bounds,
					e.Appearance.GetStringFormat());
				e.Handled = true;
			};
		}
	}
}

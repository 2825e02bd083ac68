/*
 * Shows read-only rows of description, value and unit in a borderless, header-less grid that sizes
 * itself to its content. Rows are OutputViewItem objects, and the view reads each one back to
 * format its number, make it bold or join its unit onto the value. Either constructor installs the
 * same settings and handlers. The grid is re-sized when the row count or a column width changes.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ValmeDor.Controls {
	using static MyDpiHelper;

	public class OutputGridView : GridView {
		/// <summary>
		/// One wrapping memo editor is shared by every instance; with RowAutoHeight it lets long
		/// values break onto more lines and the row grow to fit.
		/// </summary>
		static readonly RepositoryItemMemoEdit MemoEdit = new RepositoryItemMemoEdit { WordWrap = true };

		readonly GridColumn _descriptionColumn = new GridColumn {
			Caption = "description", VisibleIndex = 0, FieldName = "Description", OptionsColumn = { FixedWidth = true }, Width = 164,
		}.Do( c => c.AppearanceCell.Options.UseTextOptions = true ).Do( c => c.AppearanceCell.TextOptions.VAlignment = VertAlignment.Top ).Do( c => c.AppearanceCell.TextOptions.Trimming = Trimming.None );

		readonly GridColumn _valueColumn = new GridColumn {
			ColumnEdit = MemoEdit, Caption = "value", VisibleIndex = 1, FieldName = "Value",
		}.Do( c => c.AppearanceCell.Options.UseTextOptions = true ).Do( c => c.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far ).Do( c => c.AppearanceCell.TextOptions.Trimming = Trimming.None );

		readonly GridColumn _uomColumn = new GridColumn {
			Caption = "uom", VisibleIndex = 2, FieldName = "Units", Width = 50,
		};

		bool _showUomWithValue;

		public bool ShowUomWithValue {
			get { return _showUomWithValue; }
			// Showing units inline hides the separate unit column so a unit never appears twice;
			// clearing the flag shows the column again.
			set { _showUomWithValue = value; _uomColumn.Visible = !value; }
		}

		public HorzAlignment ValueAlignment {
			get { return _valueColumn.AppearanceCell.TextOptions.HAlignment; }
			set { _valueColumn.AppearanceCell.TextOptions.HAlignment = value; }
		}

		/// <summary>
		/// Re-applies the description column's 164 width through ScaledLength so it follows display
		/// scaling.
		/// </summary>
		internal void ScaleColumnWidth() {
			_descriptionColumn.Width = ScaledLength(164);
		}

		public OutputGridView() {
			SetGridViewAppearance();
		}

		public OutputGridView(GridControl grid) : base( grid ) {
			SetGridViewAppearance();
		}

		void SetGridViewAppearance() {
			BorderStyle = BorderStyles.NoBorder;

			OptionsBehavior.Editable = false;
			OptionsBehavior.ReadOnly = true;
			OptionsSelection.EnableAppearanceFocusedCell = false;
			OptionsSelection.EnableAppearanceFocusedRow = false;
			OptionsSelection.EnableAppearanceHideSelection = false;
			OptionsSelection.UseIndicatorForSelection = false;
			OptionsView.ShowColumnHeaders = false;
			OptionsView.ShowGroupPanel = false;
			OptionsView.ShowHorizontalLines = DefaultBoolean.False;
			OptionsView.ShowIndicator = false;
			OptionsView.ShowVerticalLines = DefaultBoolean.False;
			OptionsView.RowAutoHeight = true;

			OptionsPrint.UsePrintStyles = false;
			OptionsPrint.PrintHeader = false;
			OptionsPrint.PrintHorzLines = false;
			OptionsPrint.PrintVertLines = false;
			OptionsPrint.AutoWidth = false;

			// With column auto width off, only the value column stretches into leftover width;
			// description and unit keep their set widths.
			AutoFillColumn = _valueColumn;
			OptionsView.ColumnAutoWidth = false;
			FocusRectStyle = DrawFocusRectStyle.None;

			Columns.AddRange( new[] { _descriptionColumn, _valueColumn, _uomColumn } );
			_valueColumn.AppearanceCell.Options.UseTextOptions = true;
			_valueColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

			CustomColumnDisplayText += ( sender, e ) => {
				if( e.Column != _valueColumn || e.ListSourceRowIndex == int.MinValue ) return;
				var row = GetRow( e.ListSourceRowIndex ) as OutputViewItem;
				if( row?.Value is string ) return;
				if( !( row?.Value is null ) ) {
					var value1 = Convert.ToDouble( row.Value );
					// Example: 1234.5678 with Decimals 2 rounds to 1234.57 and shows as "1,234.57"
					// (separators follow the current culture), or "1,234.57 kg" with units kg; the
					// format never shows more than three decimals.
					if( ShowUomWithValue && !string.IsNullOrEmpty( row.Units ) )
						e.DisplayText = Math.Round( value1, row.Decimals ).ToString( "#,##0.###" ) + " " + row.Units;
					else e.DisplayText = Math.Round( value1, row.Decimals ).ToString( "#,##0.###" );
				}
			};

			RowStyle += ( sender, e ) => {
				var row = GetRow( e.RowHandle ) as OutputViewItem;
				// FontStyleDelta adds bold to the row's existing font rather than replacing it.
				if( row?.IsBold == true ) e.Appearance.FontStyleDelta = FontStyle.Bold;
			};

			// Row heights depend on wrapped text, so both row-count and width changes trigger a
			// fresh auto-size.
			RowCountChanged += ( sender, args ) => {
				GridViewHelper.AutoSizeGrid( sender as GridView, false, 0 );
			};

			ColumnWidthChanged += ( sender, args ) => {
				GridViewHelper.AutoSizeGrid( sender as GridView, false, 0 );
			};
		}

		protected override string ViewName => "OutputGridView";

		/// <summary>Sizes the grid to its rows, as GridViewHelper.AutoSizeGrid does.</summary>
		public void AutoSizeGrid() => GridViewHelper.AutoSizeGrid(this);
	}

	public class OutputGridViewInfo : GridViewInfo {
		public OutputGridViewInfo( GridView view ) : base( view ) { }
	}

	public class OutputGridViewHandler : GridHandler {
		public OutputGridViewHandler( GridView view ) : base( view ) { }
	}

	public class OutputGridViewPainter : GridPainter {
		public OutputGridViewPainter( GridView view ) : base( view ) { }
	}

	public class OutputViewItem {
		public string Description { get; }
		public object Value { get; }
		public string Units { get; }
		public int Decimals { get; }
		public bool IsBold { get; }

		public OutputViewItem( string description, object value, string units, int decimals = 0, bool isBold = false ) {
			Description = description;
			Value = value;
			Units = units;
			Decimals = decimals;
			IsBold = isBold;
		}
		/// <summary>
		/// This overload leaves Units null, so nothing is appended to the value and the unit column
		/// stays blank.
		/// </summary>
		public OutputViewItem( string description, object value, int decimals = 0, bool isBold = false ) {
			Description = description;
			Value = value;
			Decimals = decimals;
			IsBold = isBold;
		}
	}
}

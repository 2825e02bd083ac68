/*
 * Colours grid cells by giving each distinct value found in a DataTable a colour from a fixed
 * palette, in the order the values are first met, wrapping around when the palette runs out.
 * Boolean columns are the exception: true maps to white and false or DBNull to red. An int column
 * named QtyOnOrder follows the same rule, with nonzero as white and zero or DBNull as red. Table
 * must be set before any Configure call. Both lookups return WhiteSmoke for a null value and
 * Transparent for a value that was never mapped.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;

namespace WELVANIX.UI
{
	/// <summary>
	/// Maps cell values to back colours, either per column (ConfigureColumn with
	/// GetColumnBackColor) or in one map shared by several columns (ConfigureColumns with
	/// GetValueBackColor). Both constructors create the column map.
	/// </summary>
	public class DataTableColumnColorMapper
	{
		/// <summary>
		/// Maps a column name to its own value-to-KnownColor Hashtable; entries added by
		/// ConfigureColumns hold the name string instead.
		/// </summary>
		private Hashtable _columns;
		private DataTable _table;
		/// <summary>
		/// Shared value-to-colour map, null until ConfigureColumns runs.
		/// </summary>
		private Hashtable _valueBackColors;

		public DataTable Table
		{
			get	{ return _table; }
			set { _table = value; }
		}
		
		/// <summary>
		/// White comes first, so the first distinct value in a scan keeps a plain background and
		/// later values stand out.
		/// </summary>
		KnownColor[] _colors = {
			KnownColor.White,
			KnownColor.Gold,
			KnownColor.LightSkyBlue,
			KnownColor.GreenYellow,
			KnownColor.Violet,
			KnownColor.Linen,
			KnownColor.BurlyWood,
			KnownColor.CadetBlue,
			KnownColor.DarkGoldenrod,
			KnownColor.DarkSeaGreen,
			KnownColor.IndianRed,
			KnownColor.LightSteelBlue,
			KnownColor.Orange,
			KnownColor.OrangeRed,
			KnownColor.Olive,
			KnownColor.Pink,
			KnownColor.SandyBrown,
			KnownColor.SlateGray,
			KnownColor.Wheat
		};

		KnownColor[] _boolColors = {
			KnownColor.White,
			KnownColor.Red
		};

		public DataTableColumnColorMapper()
		{
			_columns = new Hashtable();
		}

		public DataTableColumnColorMapper(DataTable table)
		{
			_table = table;
			_columns = new Hashtable();
		}

		/// <summary>
		/// Does nothing for a column the table lacks. A repeat call reuses the existing map and
		/// keeps earlier colours, but colorIndex restarts at 0. Example: rows "A","B","A","C" give
		/// A White, B Gold, C LightSkyBlue.
		/// </summary>
		public void ConfigureColumn(string columnName, int startRowIndex)
		{
			if (_table.Columns.IndexOf(columnName) < 0)
				return;

			Hashtable values = null;
			int colorIndex;

			if (!_columns.ContainsKey(columnName))
			{
				values = new Hashtable();
				_columns.Add(columnName, values);
			}
			else
				values = _columns[columnName] as Hashtable;

			colorIndex = 0;

			for (int i = startRowIndex; i < Table.Rows.Count; i++)
			{
				DataRow dr = Table.Rows[i];

				if (Table.Columns[columnName].DataType == typeof(bool))
				{

					// The cell value itself is the key, so a true cell adds true, and a false or
					// DBNull cell adds false or DBNull.Value as separate red entries.
					if (dr[columnName] != null && dr[columnName] != DBNull.Value && (bool)dr[columnName])
					{
						// True
						if (!values.ContainsKey(dr[columnName]))
							values.Add(dr[columnName], KnownColor.White);
					}
					else
					{
						// False
						if (!values.ContainsKey(dr[columnName]))
							values.Add(dr[columnName], KnownColor.Red);
					}
				}
                else if (columnName == "QtyOnOrder" && Table.Columns[columnName].DataType == typeof(int))
                {
                    // Each distinct quantity becomes its own key: every nonzero value maps to
                    // White, and 0 or DBNull maps to Red.
                    if (dr[columnName] != null && dr[columnName] != DBNull.Value && (int)dr[columnName] != 0)
                    {
                        if (!values.ContainsKey(dr[columnName]))
                            values.Add(dr[columnName], KnownColor.White);
                    }
                    else
                    {
                        if (!values.ContainsKey(dr[columnName]))
                            values.Add(dr[columnName], KnownColor.Red);
                    }
                }
				else
				{
					// DBNull is not excluded here, so a null cell takes a palette colour like any
					// other value.
					if (dr[columnName] != null
						 && !values.ContainsKey(dr[columnName]))
					{
						values.Add(dr[columnName], _colors[colorIndex]);
						colorIndex++;
						// After 19 distinct values the index wraps, so the 20th value is White
						// again.
						if (colorIndex >= _colors.Length)
							colorIndex = 0;
					}
				}
			}
		}

		/// <summary>
		/// How a column's values are coloured when no start row is given.
		/// </summary>
		public enum ColumnCompareType
		{
			/// <summary>
			/// From the first row on: the first row's value takes the first colour (white), so the
			/// rows whose value differs from it stand out.
			/// </summary>
			CompareToFirstRow
		}

		/// <summary>
		/// The compare type is not read; the scan simply starts at row 0, which is what
		/// CompareToFirstRow describes.
		/// </summary>
		public void ConfigureColumn(string columnName, ColumnCompareType compareType)
		{
			ConfigureColumn(columnName, 0);
		}

		/// <summary>
		/// Hashtable.Add throws on a name that is already configured, so each column may be passed
		/// only once per mapper. The shared map is rebuilt on every call.
		/// </summary>
		public void ConfigureColumns(ArrayList columnNames, int startRowIndex)
		{
			foreach (string colName in columnNames)
				_columns.Add(colName, colName);

			_valueBackColors = new Hashtable();
			
			// One counter serves every column, so a value found in two columns gets a single
			// colour; for example, "X" in both columns is White in both.
			int colorIndex = 0;

			for (int i = startRowIndex; i < Table.Rows.Count; i++)
			{
				var dr = Table.Rows[i];

				foreach (string columnName in columnNames)
				{
					// A missing column ends the whole scan at once, leaving the shared map only
					// partly filled.
					if (_table.Columns.IndexOf(columnName) < 0)
						return;

					if (Table.Columns[columnName].DataType == typeof(bool))
					{
						if (dr[columnName] != null && dr[columnName] != DBNull.Value && (bool)dr[columnName])
						{                            
							// True
							if (!_valueBackColors.ContainsKey(dr[columnName]))
								_valueBackColors.Add(dr[columnName], KnownColor.White);

						}
                        else
						{
							// False
							if (!_valueBackColors.ContainsKey(dr[columnName]))
								_valueBackColors.Add(dr[columnName], KnownColor.Red);
						}
					}
					else
					{
						if (dr[columnName] != null
							 && !_valueBackColors.ContainsKey(dr[columnName]))
						{
							_valueBackColors.Add(dr[columnName], _colors[colorIndex]);
							colorIndex++;
							if (colorIndex >= _colors.Length)
								colorIndex = 0;
						}
					}
					
				}
			}
		}

		public bool IsConfiguredColumn(string columnName)
		{
			return _columns.ContainsKey(columnName);
		}

		/// <summary>
		/// Performs the same membership check as IsConfiguredColumn.
		/// </summary>
		public bool IsConfiguredColumns(string columnName)
		{
			return _columns.ContainsKey(columnName);
		}

		public Color GetColumnBackColor(string columnName, object fieldValue)
		{
			if (fieldValue == null)
				return Color.WhiteSmoke;
			else
			{
				// Expects the column to have been set up by ConfigureColumn, so that its entry is
				// a value map.
				Hashtable values = _columns[columnName] as Hashtable;

				if (values.ContainsKey(fieldValue))
					return Color.FromKnownColor((KnownColor)values[fieldValue]);
				else
					return Color.Transparent; 
			}
		}

		
		/// <summary>
		/// Reads the shared map, so ConfigureColumns must have run first.
		/// </summary>
		public Color GetValueBackColor(object fieldValue)
		{
			if (fieldValue == null)
				return Color.WhiteSmoke;
			else if (_valueBackColors.ContainsKey(fieldValue))
				return Color.FromKnownColor((KnownColor)_valueBackColors[fieldValue]);
			else
				return Color.Transparent;
			
		}

    }

    
}

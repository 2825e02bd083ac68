/*
 * Fills ProEssentials Pego bar charts with data, labels, styling and an annotation table, treating
 * subsets as consecutive years. Data comes in one of four ways: from a DataSet with one subset per
 * table, from per-subset totals or averages of another chart, or from a list of values. Subsets
 * are labelled with year numbers, shared styling is applied, and CreateDataTableAnnotation then
 * builds the table from the loaded values. CreateDataTableAnnotation reads PeData.Y and the
 * annotation table size, so SetupAnnotation and a data loader must run before it. All state lives
 * in the Pego passed in; the class keeps none.
 */
using System;
using Gigasoft.ProEssentials;
using Gigasoft.ProEssentials.Enums;
using System.Data;
using System.Collections;
using System.Drawing;
using WELVANIX.Common;

namespace CydeRex.Shared
{
    public class GraphHelpers
    {
        /// <summary>
        /// Private so the class is used only through its static methods.
        /// </summary>
        private GraphHelpers()
        {
        }

        /// <summary>
        /// The rows and columns set here size the arrays that CreateDataTableAnnotation allocates.
        /// Column 0 is a header column and row 0 is a header row.
        /// </summary>
        public static void SetupAnnotation(Pego pego, int working, int rows, int columns)
        {
            pego.PeAnnotation.Table.Working = working;
            pego.PeAnnotation.Table.Rows = rows;
            pego.PeAnnotation.Table.Columns = columns;
            pego.PeAnnotation.Table.Font = "Bitstream Vera Sans Mono";
            pego.PeAnnotation.Table.HeaderColumn = true;
            pego.PeAnnotation.Table.HeaderRows = 1;
            pego.PeAnnotation.Table.Location = GraphTALocation.InsideAxis;
            pego.PeAnnotation.Table.AxisLocation = GraphTAAxisLocation.BottomTableSpaced;
            pego.PeAnnotation.Table.Border = TABorder.DropShadow;
            pego.PeAnnotation.Table.Show = true;
        }

        public static void PutDataToGraph(Pego pego, DataSet ds, string colName, string dateColName, int numPoints)
        {
            pego.PeData.ScaleForYData = 0;
            pego.PeData.Y.Clear();
            // Each DataTable becomes one subset and each of its rows one point, in table order.
            pego.PeData.Subsets = ds.Tables.Count;
            pego.PeData.Points = numPoints;
            pego.PeString.PointLabels.Clear();
            int j = 0;
            int row = 0;
            // Point labels come only from the third table, so the DataSet must hold at least three
            // tables. With no dateColName every label is blank.
            foreach (DataRow dr in ds.Tables[2].Rows)
            {
                if (dateColName != null)
                {
                    pego.PeString.PointLabels[j] = dr[dateColName].ToString();
                }
                else {
                    pego.PeString.PointLabels[j] = "";
                }
                j++;
            }

            row = 0;
            foreach (DataTable dt in ds.Tables)
            {
                int col = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // Values go through their string form and decimal.Parse, so an empty or
                    // non-numeric cell throws FormatException before the value is stored as a
                    // float.
                    decimal d = decimal.Parse(dr[colName].ToString());
                    pego.PeData.Y[row, col] = (float)d;
                    col++;
                }
                row++;
            }
        }

        public static void SetSubsetLabels(Pego pego, string year, int numYears)
        {
            SetSubsetLabels(pego, int.Parse(year), numYears);
        }

        public static void SetSubsetLabels(Pego pego, int year, int numYears)
        {
            // Labels are consecutive numbers ending at year. For example, year 20 with numYears 3
            // gives "18", "19", "20" for subsets 0 to 2, so the last subset is the latest year.
            int j = year - numYears + 1;
            for (int i = 0; i < numYears; i++)
            {
                pego.PeString.SubsetLabels[i] = j.ToString();
                j++;
            }
        }

        public static void SetCommonGraphProperties(Pego pego, ArrayList barColors)
        {
            pego.PeConfigure.PrepareImages = true;

            // barColors must hold at least three entries, and each must be a boxed Color or the
            // cast throws InvalidCastException.
            pego.PeColor.SubsetColors[0] = (Color)barColors[0];
            pego.PeColor.SubsetColors[1] = (Color)barColors[1];
            pego.PeColor.SubsetColors[2] = (Color)barColors[2];

            pego.PeLegend.SimplePoint = true;
            pego.PeLegend.SimpleLine = true;
            pego.PeLegend.Style = LegendStyle.OneLineInsideAxis;
            pego.PeLegend.Location = LegendLocation.Bottom;

            pego.PePlot.Method = GraphPlottingMethod.Bar;
            pego.PePlot.Allow.StackedData = false;

            pego.PePlot.Option.LineShadows = false;
            pego.PeConfigure.BorderTypes = TABorder.SingleLine;
            pego.PeConfigure.TextShadows = TextShadows.NoShadows;
            pego.PeConfigure.ImageAdjustBottom = -100;
            pego.PeConfigure.ImageAdjustRight = -100;
            pego.PeColor.BitmapGradientMode = false;
            pego.PeGrid.LineControl = GridLineControl.YAxis;
            pego.PeGrid.Option.AxisFormatY = "|,|";
            pego.PeGrid.Configure.AutoMinMaxPadding = 7;
            pego.PeTable.Show = GraphPlusTable.Graph;
            pego.PeTable.What = TableWhat.AllSubsets;
            pego.PeTable.Format = true;
            pego.PeString.YAxisLabel = "";
            pego.PeString.XAxisLabel = "";
            pego.PeFont.Fixed = true;
            pego.PeFont.MainTitle.Bold = false;
            pego.PeFont.SubTitle.Bold = true;
            pego.PeFont.Label.Bold = false;
            pego.PeFont.FontSize = FontSize.Large;
            pego.PeFont.SizeTableCntl = .85f;
            pego.PeUserInterface.Allow.FocalRect = true;
            pego.PeUserInterface.Allow.Zooming = AllowZooming.None;

            pego.PeFunction.ReinitializeResetImage();
            pego.PeAnnotation.Line.YAxisShow = true;
            pego.PeAnnotation.Line.YAxisType[0] = LineAnnotationType.BlueBack;
            // Draws a horizontal line at the grid's ManualMinY value. The second
            // ReinitializeResetImage rebuilds the image with that line included.
            pego.PeAnnotation.Line.YAxis[0] = pego.PeGrid.Configure.ManualMinY;
            pego.PeFunction.ReinitializeResetImage();
            pego.Invalidate();
        }

        public static void CreateDataTableAnnotation(Pego pego, RoundingStyle rounding, int decimalPlaces, DisplayMode displayMode, string year)
        {
            string[,] s = new string[pego.PeAnnotation.Table.Rows, pego.PeAnnotation.Table.Columns];
            float[,] f = new float[pego.PeAnnotation.Table.Rows, pego.PeAnnotation.Table.Columns - 1];
            int row = 0;
            // Subsets are read in the order 2, 1, 0, so table row 0 shows the latest year. The
            // loop assumes exactly three subsets. Values go into column c, leaving column 0 for
            // the year header; f keeps the raw values, one column left.
            for (int r = 2; r >= 0; r--)
            {
                for (int c = 1; c < pego.PeData.Points + 1; c++)
                {
                    float v = pego.PeData.Y[r, c - 1];
                    f[row, c - 1] = v;
                    // Any rounding style other than these two leaves the cell null.
                    switch (rounding)
                    {
                        case RoundingStyle.RoundAll:
                            s[row, c] = FormatForXXX(v, 8, (decimal)1, decimalPlaces);
                            break;
                        case RoundingStyle.Thousands:
                            s[row, c] = FormatForXXX(v, 8, 0.001m, decimalPlaces);
                            break;
                    }
                }
                row++;
            }

            for (int r = 0; r < 3; r++)
            {
                for (int c = 1; c <= pego.PeData.Points; c++)
                {
                    pego.PeAnnotation.Table.Text[r, c] = s[r, c];
                    pego.PeAnnotation.Table.Justification[r, c] = TAJustification.Center;


                    if (r < 2)
                    {
                        // Only the two newer rows get a change figure. MathUtils.CalcPercentChange
                        // compares each row's value with the one in the row below it, which is the
                        // previous year.
                        decimal percent = MathUtils.CalcPercentChange(f[r + 1, c - 1], f[r, c - 1]);

                        String aString = null;

                        // A change of exactly -100 is shown as "**". Above 100 it has no decimals,
                        // so 250 shows "250"; otherwise it has two, so -12.3 shows "12.30". The
                        // sign is dropped and shown by colour instead.
                        if (percent == -100)
                        {
                            aString = "**";
                        }
                        else if (percent > 100)
                        {
                            aString = String.Format("{0:N0}", Math.Abs(percent));
                        }
                        else
                        {
                            aString = String.Format("{0:N2}", Math.Abs(percent));
                        }

                        // Padding to six characters keeps the percentages aligned, and the bottom
                        // row gets six spaces so its values line up with the rows above.
                        pego.PeAnnotation.Table.Text[r, c] += aString.PadLeft(6, ' ');

                        if (percent < 0)
                            pego.PeAnnotation.Table.Color[r, c] = Color.Red;
                        else
                            pego.PeAnnotation.Table.Color[r, c] = Color.Black;
                    }

                    else pego.PeAnnotation.Table.Text[r, c] += "      ";
                }

                // The header column counts down from year, matching the reversed row order: row 0
                // shows year, row 2 shows year minus 2.
                int y = int.Parse(year);
                pego.PeAnnotation.Table.Text[r, 0] = String.Format("{0}", y - r);
                row++;
            }
        }

        /// <summary>
        ///    format string for display in graph table
        /// </summary>
        public static string FormatForXXX(float value, int padding, decimal roundingVal, int decimalPlaces)
        {
            // Worked example: 12345.6 with roundingVal 0.001 and one decimal place scales to
            // 12.3456, rounds to 12.3, formats as "12.3", and pads to "    12.3" for padding 8.
            decimal v = (decimal)value;
            string s = "";

            v = (v * roundingVal);  //Either 1/1000 or 1
            // Decimal.Round uses banker's rounding, so midpoint values round to the even digit
            // before formatting.
            v = Decimal.Round(v, decimalPlaces);

            s = v.ToString(("N" + decimalPlaces.ToString()));

            s = s.PadLeft(padding, ' ');
            return s;
        }

        public static void PutTotalsToGraph(Pego source, Pego dest, decimal roundingVal)
        {
            PutTotalsToGraph(source, dest, roundingVal, source.PeData.Points);
        }
        public static void PutTotalsToGraph(Pego source, Pego dest, decimal roundingVal, int maxCol)
        {
            dest.PeData.ScaleForYData = 0;
            dest.PeData.Y.Clear();
            dest.PeData.Subsets = source.PeData.Subsets;
            dest.PeData.Points = 1;
            // Each subset becomes one bar, the sum of its first maxCol points. For example, 2, 3
            // and 5 with maxCol 3 give 10.
            for (int sRow = 0; sRow < source.PeData.Subsets; sRow++)
            {
                float t = 0;
                for (int sCol = 0; sCol < maxCol; sCol++)
                    t += source.PeData.Y[sRow, sCol];

                dest.PeData.Y[sRow, 0] = t;
            }
        }

        public static void PutValuesToGraph(Pego dest, ArrayList values)
        {
            dest.PeData.ScaleForYData = 0;
            dest.PeData.Y.Clear();
            // Each list entry becomes its own subset with a single point. Entries must be boxed
            // decimals; any other type throws InvalidCastException when unboxed.
            dest.PeData.Subsets = values.Count;
            dest.PeData.Points = 1;
            dest.PeString.PointLabels.Clear();

            for (int row = 0; row < values.Count; row++)
            {
                decimal d = (decimal)values[row];

                dest.PeData.Y[row, 0] = (float)d;
            }
        }

        public static void PutAverageToGraph(Pego source, Pego dest)
        {
            PutAverageToGraph(source, dest, source.PeData.Points);
        }
        public static void PutAverageToGraph(Pego source, Pego dest, int maxCol)
        {
            dest.PeData.ScaleForYData = 0;
            dest.PeData.Y.Clear();
            dest.PeData.Subsets = source.PeData.Subsets;
            dest.PeData.Points = 1;
            dest.PeString.PointLabels.Clear();
            for (int sRow = 0; sRow < source.PeData.Subsets; sRow++)
            {
                float total = 0;
                int colCount = 0;
                for (int sCol = 0; sCol < maxCol; sCol++)
                {
                    // Only positive values count toward the average, so zero and negative points
                    // are skipped. For example, 4, 0 and 6 give a total of 10 over 2 points, an
                    // average of 5.
                    if (source.PeData.Y[sRow, sCol] > 0)
                    {
                        total += source.PeData.Y[sRow, sCol];
                        colCount += 1;
                    }
                }
                // MathUtils.SafeDivide divides to two decimal places and receives a zero divisor
                // when a subset has no positive points.
                decimal avg = MathUtils.SafeDivide(Convert.ToDecimal(total), Convert.ToDecimal(colCount), 2);

                dest.PeData.Y[sRow, 0] = (float)(float)avg;
            }
        }
    }
}

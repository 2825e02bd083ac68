/*
 * Wraps a ProEssentials Pego chart in a user control and holds chart settings for derived
 * controls. Setters for Subtitle, DeskColor, GraphFontSize, TitleFont and SubtitleFont push their
 * value straight into the graph. SizeTableCntl, Year, RoundingStyle and DecimalPlaces are only
 * read when the protected helpers run. SetCommonGraphProperties applies a shared bar-chart look
 * and labels three subsets with years, while CreateDataTableAnnotation reads the Y data back into
 * the annotation table as formatted values plus changes between rows. Both helpers rely on the
 * graph's subsets, points and table size being set beforehand.
 */
namespace CydeRex.Shared
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class GraphBase : System.Windows.Forms.UserControl
	{
		#region Private Variables
		/// <summary>
		/// Colors for subsets 0, 1 and 2, filled in the constructor and applied in
		/// SetCommonGraphProperties.
		/// </summary>
		private System.Collections.ArrayList _barColors;
		private string _title;
		private string _subtitle;
		/// <summary>
		/// Copied to graph.PeFont.SizeTableCntl only when SetCommonGraphProperties runs, so later
		/// changes need another call.
		/// </summary>
		private float _sizeTableCntl = 0.85f;
		private System.Drawing.Color _deskColor = System.Drawing.Color.White;
		private Gigasoft.ProEssentials.Enums.FontSize _graphFontSize;
		private string _fontName = "Bitstream Vera Sans Mono";
		private System.Drawing.Font _titleFont = new Font("Arial", 10, FontStyle.Bold);
		private System.Drawing.Font _subtitleFont = new Font("Arial", 8, FontStyle.Bold);
		private int _week;
		private int _year;
		private RoundingStyle _roundingStyle;
		private DisplayValueMode _displayValue;
		private int _decimalPlaces = 1;
		#endregion
		public Gigasoft.ProEssentials.Pego graph;
		private System.ComponentModel.Container components = null;

		public GraphBase()
		{
			// Runs first because the constructor and the property setters use graph.
			InitializeComponent();
			_barColors = new ArrayList();
			_barColors.Add(Color.FromArgb(71, 133, 194));
			_barColors.Add(Color.FromArgb(153, 204, 51));
			_barColors.Add(Color.FromArgb(255, 204, 0));
		}

		#region Properties
		[DefaultValue(0.85F)]
		[Description("Changes size of data in the table")]
		public float SizeTableCntl
		{
			get
			{
				return _sizeTableCntl;
			}
			set
			{
				_sizeTableCntl = value;
			}
		}
		public string Title
		{
			get
			{
				return _title;
			}
			set
			{
				_title = value;
			}
		}
		[DefaultValue("Subtitle")]
		public string Subtitle
		{
			get
			{
				return _subtitle;
			}
			set
			{
				_subtitle = value;
				graph.PeString.SubTitle = _subtitle;
			}
		}
		[DefaultValue(typeof(System.Drawing.Color), "White")]
		public System.Drawing.Color DeskColor
		{
			get
			{
				return _deskColor;
			}
			set
			{
				_deskColor = value;
				graph.PeColor.Desk = _deskColor;
			}
		}
		[DefaultValue(Gigasoft.ProEssentials.Enums.FontSize.Large)]
		public Gigasoft.ProEssentials.Enums.FontSize GraphFontSize
		{
			get
			{
				return _graphFontSize;
			}
			set
			{
				_graphFontSize = value;
				graph.PeFont.FontSize = _graphFontSize;
			}
		}
		[DefaultValue("Bitstream Vera Sans Mono")]
		public string FontName
		{
			get
			{
				return _fontName;
			}
			set
			{
				_fontName = value;
			}
		}
		[DefaultValue(typeof(System.Drawing.Font), "Arial")]
		public System.Drawing.Font TitleFont
		{
			get
			{
				return _titleFont;
			}
			set
			{
				// A null font is stored but leaves the graph's current title font untouched.
				_titleFont = value;
				if (_titleFont == null) return;
				graph.PeFont.MainTitle.Font = _titleFont.Name;
			}
		}
		[DefaultValue(typeof(System.Drawing.Font), "Arial")]
		public System.Drawing.Font SubtitleFont
		{
			get
			{
				return _subtitleFont;
			}
			set
			{
				_subtitleFont = value;
				if (_subtitleFont == null) return;
				graph.PeFont.SubTitle.Font = _subtitleFont.Name;
			}
		}
		public int Week
		{
			get
			{
				return _week;
			}
			set
			{
				_week = value;
			}
		}
		public int Year
		{
			get
			{
				return _year;
			}
			set
			{
				_year = value;
			}
		}
		[DefaultValue(RoundingStyle.Standard)]
		public RoundingStyle RoundingStyle
		{
			get
			{
				return _roundingStyle;
			}
			set
			{
				_roundingStyle = value;
			}
		}
		[DefaultValue(DisplayValueMode.Sales)]
		public DisplayValueMode DisplayValue
		{
			get
			{
				return _displayValue;
			}
			set
			{
				_displayValue = value;
			}
		}

		[DefaultValue(1)]
		public int DecimalPlaces
		{
			get
			{
				return _decimalPlaces;
			}
			set
			{
				_decimalPlaces = value;
			}
		}
		#endregion

		protected void CreateDataTableAnnotation()
		{
			// Column 0 of the table holds the row label, so text has Columns entries per row while
			// values has one fewer, indexed by point.
			string[,] wStrings = new string[graph.PeAnnotation.Table.Rows,
				graph.PeAnnotation.Table.Columns];
			float[,] values = new float[graph.PeAnnotation.Table.Rows,
				graph.PeAnnotation.Table.Columns - 1];
			int year = _year;
			int row = 0;
			// Subsets are read from last to first, so table row 0 holds the last subset. With
			// labels from SetCommonGraphProperties that is Year, row 1 Year-1 and row 2 Year-2.
			for (int pn = graph.PeData.Subsets - 1; pn >= 0; --pn)
			{
				for (int pns = 1; pns < graph.PeData.Points + 1; pns++)
				{
					float fv = graph.PeData.Y[pn, pns - 1];
					values[row, pns - 1] = fv;
					// With any other RoundingStyle the string stays null and the cell shows only
					// the change text.
					if (this.RoundingStyle == RoundingStyle.Standard)
						wStrings[row, pns] = GraphHelpers.FormatForXXX(fv, 10, 1, _decimalPlaces);
					else if (this.RoundingStyle == RoundingStyle.Hundreds)
						wStrings[row, pns] = GraphHelpers.FormatForXXX(fv, 10, 0.001m, _decimalPlaces);
				}
				row++;
			}

			// Fixed at three rows, so the table needs at least three rows and the graph at least
			// three subsets.
			for (int pn = 0; pn < 3; ++pn)
			{
				for (int pns = 1; pns <= graph.PeData.Points; ++pns)
				{
					graph.PeAnnotation.Table.Text[pn, pns] = wStrings[pn, pns];
					graph.PeAnnotation.Table.Justification[pn, pns] = Gigasoft.ProEssentials.Enums.TAJustification.Center;

					// Rows 0 and 1 compare against the row below; row 2 has no row below and gets
					// six spaces so columns line up.
					if (pn < 2)
					{
						decimal i = 0;
						i = WELVANIX.Common.MathUtils.CalcPercentChange(values[pn + 1, pns - 1], values[pn, pns - 1]);
						string s = null;
						// Results above 100 show no decimals, others two, always as absolute
						// values padded to six characters; the sign shows only as color. E.g.
						// -12.3 appears as " 12.30" in red.
						if (i == -100)
						{
							s = "**";
						}
						else if (i > 100)
						{
							s = String.Format("{0:N0}", Math.Abs(i));
						}
						else
						{
							s = String.Format("{0:N2}", Math.Abs(i));
						}
						graph.PeAnnotation.Table.Text[pn, pns] += s.PadLeft(6, ' ');
						if (i < 0)
							graph.PeAnnotation.Table.Color[pn, pns] = Color.Red;
						else
							graph.PeAnnotation.Table.Color[pn, pns] = Color.Black;
					}
					else
						graph.PeAnnotation.Table.Text[pn, pns] += "      ";
				}

				// Row labels count down from Year, matching the subset order read above.
				graph.PeAnnotation.Table.Text[pn, 0] = String.Format("{0}", year - pn);
				row++;
			}
		}

		protected void SetCommonGraphProperties()
		{
			graph.PeConfigure.PrepareImages = true;
			graph.PeColor.SubsetColors[0] = (Color)_barColors[0];
			graph.PeColor.SubsetColors[1] = (Color)_barColors[1];
			graph.PeColor.SubsetColors[2] = (Color)_barColors[2];

			graph.PeLegend.SimplePoint = true;
			graph.PeLegend.SimpleLine = true;

			graph.PeLegend.Style = Gigasoft.ProEssentials.Enums.LegendStyle.OneLineInsideAxis;
			graph.PeLegend.Location = Gigasoft.ProEssentials.Enums.LegendLocation.Bottom;

			graph.PePlot.Method = Gigasoft.ProEssentials.Enums.GraphPlottingMethod.Bar;

			graph.PePlot.Allow.StackedData = false;

			graph.PePlot.Option.LineShadows = false;

			graph.PeConfigure.BorderTypes = Gigasoft.ProEssentials.Enums.TABorder.SingleLine;
			graph.PeConfigure.TextShadows = Gigasoft.ProEssentials.Enums.TextShadows.NoShadows;
			graph.PeConfigure.ImageAdjustBottom = -100;
			graph.PeConfigure.ImageAdjustRight = -100;
			graph.PeColor.BitmapGradientMode = false;

			graph.PeGrid.LineControl = Gigasoft.ProEssentials.Enums.GridLineControl.YAxis;
			graph.PeGrid.Option.AxisFormatY = "|,|";
			graph.PeGrid.Configure.AutoMinMaxPadding = 7;

			graph.PeTable.Show = Gigasoft.ProEssentials.Enums.GraphPlusTable.Graph;

			graph.PeString.YAxisLabel = "";
			graph.PeString.XAxisLabel = "";

			// Subsets 0, 1 and 2 are labelled Year-2, Year-1 and Year; e.g. Year 10 gives 8, 9,
			// 10.
			int j = Year;
			j = j - 2;
			for (int i = 0; i < 3; i++)
			{
				graph.PeString.SubsetLabels[i] = j.ToString();
				j = j + 1;
			}

			// Font names come from the stored fonts; a null font keeps the graph's existing face.
			graph.PeFont.Fixed = true;
			if (TitleFont != null) graph.PeFont.MainTitle.Font = TitleFont.Name;
			graph.PeFont.MainTitle.Bold = false;
			if (SubtitleFont != null) graph.PeFont.SubTitle.Font = SubtitleFont.Name;
			graph.PeFont.SubTitle.Bold = true;

			graph.PeFont.Label.Bold = false;
			graph.PeFont.FontSize = this.GraphFontSize;
			graph.PeFont.SizeTableCntl = this.SizeTableCntl;

			graph.PeUserInterface.Allow.FocalRect = true;
			graph.PeUserInterface.Allow.Zooming = Gigasoft.ProEssentials.Enums.AllowZooming.None;

			// Reinitialized once after the layout settings and again after the line annotation,
			// then Invalidate repaints.
			graph.PeFunction.ReinitializeResetImage();

			graph.PeAnnotation.Line.YAxisShow = true;
			graph.PeAnnotation.Line.YAxisType[0] = Gigasoft.ProEssentials.Enums.LineAnnotationType.Exclude;
			// Draws a line at the Y value held in ManualMinY.
			graph.PeAnnotation.Line.YAxis[0] = graph.PeGrid.Configure.ManualMinY;

			graph.PeFunction.ReinitializeResetImage();
			graph.Invalidate();
		}

		/// <summary>
		/// Disposing releases components when present; graph belongs to the control's Controls
		/// collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.graph = new Gigasoft.ProEssentials.Pego();
			this.SuspendLayout();
			// 
			// graph
			// 
			this.graph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.graph.Location = new System.Drawing.Point(0, 0);
			this.graph.Name = "graph";
			this.graph.Size = new System.Drawing.Size(240, 210);
			this.graph.TabIndex = 1;
			this.graph.Text = "graph1";
			// 
			// GraphBase
			// 
			this.Controls.Add(this.graph);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "GraphBase";
			this.Size = new System.Drawing.Size(240, 210);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

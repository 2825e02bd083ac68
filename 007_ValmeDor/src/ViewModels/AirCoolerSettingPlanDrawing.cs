/*
 * Builds an air cooler setting plan drawing from two parts. CreateEntities copies the tube length
 * and bay sizes from an AirCooler, picks one scale, and has a side and an end elevation view add
 * their entities to this drawing's shared Entities collection. CreateProperties fills
 * DrawingProperties with placeholder-to-text pairs taken from AirCoolerViewModel and the current
 * project, so AirCoolerViewModel must be set before it runs.
 */
using ValmeDor.Calc;
using ValmeDor.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.ViewModels
{
	public class AirCoolerSettingPlanDrawing : SettingPlanDrawing
	{
		[Length]
		public double? TubeLength { get; set; }
		[Length]
		public double? BayWidth { get; set; }
		[Length]
		public double? BayHeight { get; set; }

		public string DrawingNo { get; set; }
		public AirCoolerViewModel AirCoolerViewModel { get; set; }

		[JsonIgnore]
		public string Size
		{
			get
			{
				// Reads as bay width x tube length, and a null value shows as 0.
				return $"{OptimizerMath.Rnd(BayWidth.GetValueOrDefault(0), 0)} x " +
				$"{OptimizerMath.Rnd(TubeLength.GetValueOrDefault(0), 0)}";
			}
		}

		public void CreateEntities(AirCooler airCooler)
		{
			TubeLength = airCooler.Bundle?.Tubes?.StraightLength;
			BayWidth = airCooler.LayoutBayWidthCalc;
			BayHeight = airCooler.LayoutBayHeightCalc;

			// When a value is null, 240 and 96 are used instead, and Max with 1 keeps their sum
			// positive for the scale division.
			double length = Math.Max(TubeLength ?? 240, 1);
			double width = Math.Max(BayWidth ?? 96, 1); // Avoid divided by zero error.

			// The two views together get about 5.5 units of width, capped at 0.009. For example,
			// length 600 and width 200 give 5.5/800 = 0.006875, while the defaults 240 and 96 give
			// 0.0164, so 0.009 is used.
			double viewScale = Math.Min(0.009, 5.5 / (length + width));

			DimensionScaleFactor = viewScale;

			AirCoolerSideElevationView sideView;
			AirCoolerEndElevationView endView = null;

			// Each view is centred at its x position. The end view starts at x 0.5 and the side
			// view at x 4.5, and both share Entities, so both append to this drawing.
			sideView = new AirCoolerSideElevationView
			{
				Position =
				{
					x = 4.5 + (0.5 * length) * viewScale,
					y = 4.0
				},
				Scale = viewScale,
				Entities = Entities
			};
			sideView.CreateEntities(airCooler);

			endView = new AirCoolerEndElevationView
			{
				Position =
				{
					x = 0.5 + (0.5 * width) * viewScale,
					y = 4.0
				},
				Scale = viewScale,
				Entities = Entities
			};
			endView.CreateEntities(airCooler);
		}

		public override void CreateProperties()
		{
			// Clearing first means a second call rebuilds the set from scratch instead of keeping
			// earlier entries.
			DrawingProperties.Clear();
			DrawingProperties.Add("{MASS}", AirCoolerViewModel.WeightUom.ToString());
			DrawingProperties.Add("{LENG}", LengthU.ToString());
			DrawingProperties.Add("{PRES}", AirCoolerViewModel.DesPressUom.ToString());
			DrawingProperties.Add("{TEMP}", TempU.ToString());

			// Auxiliary and boot or dome nozzles are left out. Service must not be null here.
			var nozzles = this.AirCoolerViewModel.Nozzles.Where(x => !x.Service.Contains("Aux") && !x.IsBootOrDome).ToList();

			// There are always ten slots, numbered 0 to 9. Unused slots get empty strings, and any
			// nozzles past the tenth are not listed.
			for (int i = 0; i < 10; i++)
			{
				if (i < nozzles.Count)
				{
					DrawingProperties.Add("{MK" + i + "}", nozzles[i].MarkOutput);
					DrawingProperties.Add("{DESC" + i + "}", $"{nozzles[i].NominalSizeOutput} " + nozzles[i].OutputFlangeClass + " " + nozzles[i].NozzleTypeOutput);
					// US units allow up to five decimals, and other units show a whole number.
					DrawingProperties.Add("{PROJ" + i + "}", ControlsCommon.ToString(nozzles[i].ProjectionOutput, IsUSUnits ? "#.#####" : "####"));
					DrawingProperties.Add("{QT" + i + "}", nozzles[i].QuantityPerExch?.ToString());
				}
				else
				{
					DrawingProperties.Add("{MK" + i + "}", "");
					DrawingProperties.Add("{DESC" + i + "}", "");
					DrawingProperties.Add("{PROJ" + i + "}", "");
					DrawingProperties.Add("{QT" + i + "}", "");
				}
			}

			DrawingProperties.Add("{D_PRES}", ControlsCommon.ToString(AirCoolerViewModel.DesignPressureOutput, "#.#"));
			DrawingProperties.Add("{D_TEMP}", ControlsCommon.ToString(AirCoolerViewModel.DesignTempOutput, "#.#"));
			DrawingProperties.Add("{COR}", ControlsCommon.ToString(AirCoolerViewModel.CorrosionAllowanceOutput, "0.####"));
			DrawingProperties.Add("{WEIGHT_EMPTY}", ControlsCommon.ToString(AirCoolerViewModel.RoundedEmptyWeightPerExch, "#,###"));
			DrawingProperties.Add("{WEIGHT_HYDRO}", ControlsCommon.ToString(AirCoolerViewModel.RoundedHydrotestWeightPerExch, "#,###"));
			// Gives a copy cut to 28 characters, with the full text under ITEM_NUMBER_FULL.
			DrawingProperties.Add("{ITEM_NUMBER}", Truncate(AirCoolerViewModel.ItemNo, 28));
			DrawingProperties.Add("{ITEM_NUMBER_FULL}", AirCoolerViewModel.ItemNo);
			DrawingProperties.Add("{COMPANY}", IocContainer.Project.ProjectCompanyName);
			DrawingProperties.Add("{PROJECT}", IocContainer.Project.ProjectName);
			DrawingProperties.Add("{LOCATION}", IocContainer.Project.ProjectLocationName);
			DrawingProperties.Add("{SHEET}", $"{PageNo} of {PageTotal}");
			DrawingProperties.Add("{DRAWING_NUMBER}", DrawingNo?.ToString());
		}

		/// <summary>
		/// Looks up a public instance property by name through reflection. Returns an empty string
		/// when the view model is null, the property is missing or its value is null.
		/// </summary>
		private string GetVmValue(string propertyName)
		{
			if (AirCoolerViewModel == null)
				return "";

			var prop = AirCoolerViewModel.GetType().GetProperty(propertyName,
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);

			return prop?.GetValue(AirCoolerViewModel)?.ToString() ?? "";
		}

		private static string Truncate(string value, int maxLength)
		{
			// Null or empty input gives an empty string. Shorter strings come back whole.
			if (string.IsNullOrEmpty(value)) return "";
			return value.Substring(0, Math.Min(value.Length, maxLength));
		}

		public override string ManifestTemplateName => "air_cooler_setting_plan_template.dxf";
		public override UserDrawingTemplateInfo UserDrawingTemplateInfo => IocContainer.Project.DrawingOptions.AirCoolerSettingPlanTemplateInfo;

		/// <summary>
		/// With both left at 1, SHEET reads "1 of 1".
		/// </summary>
		public int PageNo { get; set; } = 1;
		public int PageTotal { get; set; } = 1;
	}
}

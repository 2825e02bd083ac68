/*
 * Builds the plan and side view of a shell-and-tube vessel as drawing entities. CreateEntities
 * chooses nozzles by vessel type and options and adds the overall, head-extension and
 * tangent-to-tangent dimensions. It then draws the axial assembly, any internals, the cylinder
 * nozzles, the stiffening rings and the center-of-gravity marker. Every x value is in inches times
 * Scale plus Position.x, and the label and dimension rows sit at fixed offsets from Position.y.
 */
using ValmeDor.Drawings;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.ViewModels {
	public partial class ShellTubeSettingPlanSideView : DrawingComponent {
		public double SaddleDetailYPos
		{
			// Unlike the other rows, this one ignores Position and divides by Scale, so a Scale of
			// 0.5 gives -4.2.
			get { return -2.1 / Scale; }
		}
		public double OverallDimYPos { get { return Position.y + 1.85; } }
		public double HeadDimYPos { get { return Position.y + 1.65; } }
		public double BundleRemovalYPos { get { return Position.y + 2.1; } }
		public double SaddleLabelYPos { get { return Position.y - 1.65; } }
		public double TopNozzleLabelYPos { get { return Position.y + 1.4; } }
		public double BottomNozzleLabelYPos { get { return Position.y - 1.4; } }

		/// <summary>
		/// Show the trays on the main plan even when setting plan(packed section) is not displayed.
		/// </summary>
		public bool ShowTrayWeirAndDowncomers { get; set; }

		public SettingPlanOptions SettingPlanOptions { get; set; }

		public void CreateEntities(Calc.Vessel vessel) {
			ShowNozzleArrows = false;

			// Returning here leaves no entities, and it guarantees that the FirstOrDefault calls
			// below find a first part.
			if (vessel.AxialAssembly.Count == 0) { return; }

			List<Calc.Nozzle> nozzles = new List<Calc.Nozzle>();
			// The list stays empty unless the option matching the vessel's type is set, so no
			// nozzles are drawn and both elevations come out null.
			if ((SettingPlanOptions.DrawColumnNozzles && vessel.VesselType == Calc.Enums.VesselType.Column)
				|| (SettingPlanOptions.DrawDrumNozzles && vessel.VesselType == Calc.Enums.VesselType.Drum )) {
				nozzles.AddRange(vessel.Assembly.Nozzles);
			}
			
			// Max over nullable doubles returns null when no nozzle matches, and a nozzle without
			// a parent part adds null, which Max skips.
			double? topNozzleMaxElevation = nozzles.Where(x => x.Orientation == Calc.Enums.NozzleOrientation.Radial && x.RadialPosition == Calc.Enums.NozzleRadialPosition.Top)
				.Max(x => x.Projection + x.ParentPart?.CenterlineOffset);

			double? bottomNozzleMaxElevation = nozzles.Where(x => x.Orientation == Calc.Enums.NozzleOrientation.Radial && x.RadialPosition == Calc.Enums.NozzleRadialPosition.Bottom)
				.Max(x => x.Projection + x.ParentPart?.CenterlineOffset);

			// Three-eighths of the extension-line length is cut by half the inside diameter in
			// drawing units. For example, an inside diameter of 60 at Scale 0.02 gives 1.75 - 0.6
			// = 1.15. A missing diameter counts as 50.
			double headSaddleFuncHeightOffset = 1.75 - vessel.Assembly.Cylinder.InsideDiameter.GetValueOrDefault(50) / 2 * Scale;

			//draw tt-to-tt dimension
			DHorizontalDimension ttToTtDim = new DHorizontalDimension() {
				dist_inches = vessel.OverallLength.GetValueOrDefault(240),
				x1 = (vessel.AxialAssembly.FirstOrDefault().DatumStart-vessel.Assembly.NearHeadNozzleMaxHeight) * Scale + Position.x,
				x2 = (vessel.AxialAssembly.FirstOrDefault().DatumStart + vessel.OverallLength.GetValueOrDefault(0)) * Scale + Position.x,
				y = OverallDimYPos,
				x1_line_dist1 = .1,
				x1_line_dist2 = -headSaddleFuncHeightOffset,
				x2_line_dist1 = .1,
				x2_line_dist2 = -headSaddleFuncHeightOffset
			};
			// The left end is moved back by NearHeadNozzleMaxHeight, so the span includes the
			// near-head nozzle projection.
			Entities.Add(ttToTtDim);

			//Left head extension dimension
			if (vessel.Assembly.SupportType == Calc.Enums.VesselSupportType.Saddles) {
				// DatumStart is negated, so a first part starting at -18 is labelled 18 from the
				// head end to zero.
				DHorizontalDimension leftHeadExtension = new DHorizontalDimension() {
					dist_inches = -vessel.AxialAssembly.FirstOrDefault().DatumStart,
					x1 = vessel.AxialAssembly.FirstOrDefault().DatumStart * Scale + Position.x,
					x2 = 0 + Position.x,
					y = HeadDimYPos,
					x1_line_dist1 = 0,
					x1_line_dist2 = 0,
					x2_line_dist1 = .02,
					x2_line_dist2 = -headSaddleFuncHeightOffset + .2,
					HorizontalAlignment = HorizontalAlignment.Left
				};
				Entities.Add(leftHeadExtension);
			}

			//draw 0 dimension
			DVerticalText zeroPointText = new DVerticalText() {
				x = Position.x,
				y = Position.y + 1.15,
				dim_text_override = "0"
			};
			Entities.Add(zeroPointText);

			//T2T Length
			DHorizontalDimension t2tDim = new DHorizontalDimension() {
				dist_inches = vessel.TanToTanLength.GetValueOrDefault(),
				x1 = 0 + Position.x,
				x2 = vessel.TanToTanLength.GetValueOrDefault(0) * Scale + Position.x,
				y = HeadDimYPos,
				x1_line_dist1 = 0,
				x1_line_dist2 = -headSaddleFuncHeightOffset + .2,
				x2_line_dist1 = 0,
				x2_line_dist2 = -headSaddleFuncHeightOffset + .2
			};
			Entities.Add(t2tDim);

			//Draw Cylinder and Heads
			List<DLine> lLines = new List<DLine>();
			List<DLine> rLines = new List<DLine>();
			// The same two lists are handed to DrawNozzle below, so the assembly is drawn first.
			DrawAxialAssembly(vessel.AxialAssembly, ((Calc.HeatExchanger)vessel).Parts, nozzles, lLines, rLines);

			//Draw Vessel Internals
			if (SettingPlanOptions.DrawTrayedAndPackedSections) { // Draw column internals (trays and packings)
				foreach (Calc.ColumnInternal internalSection in vessel.Assembly.ColumnInternals) {
					DrawVesselInternal(internalSection);
				}
			}

			//Draw Vessel Nozzles
			foreach (Calc.Nozzle nozzle in nozzles.Where(x => x.ParentPart as Calc.ShellTubeParts.Cylinder != null)) {
				DrawNozzle(nozzle, lLines, rLines);
			}

			//Draw Stiffening Rings
			if (SettingPlanOptions.DrawVesselStiffeningRings) {
				// The locations from every ring group are flattened into one sequence.
				foreach (Calc.StiffeningRing ring in vessel.Assembly.StiffeningRingGroups.SelectMany(x => x.Locations)) {
					DrawRing(ring);
				}
			}

			//draw center of gravity graphic
			if (vessel.EmptyCenterOfGravityRefDistance.HasValue && SettingPlanOptions.DrawVesselCenterOfGravity) {
				CGLabel cgDoubleTriangle = new CGLabel() { x = vessel.EmptyCenterOfGravityRefDistance.GetValueOrDefault(), y = 0, dist_inches = vessel.EmptyCenterOfGravityRefDistance.Value };
				cgDoubleTriangle.Scale(Scale);
				cgDoubleTriangle.Offset(Position.x, Position.y);
				// Pins the marker to the vessel's centerline row after scaling and offsetting.
				cgDoubleTriangle.y = Position.y;

				Entities.Add(cgDoubleTriangle);
			}
		}
	}
}

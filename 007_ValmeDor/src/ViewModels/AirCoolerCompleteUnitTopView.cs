/*
 * Draws an air cooler seen from above as a closed rectangle and adds a horizontal dimension for
 * its length. The length runs along x from the tube straight length, and the bay width is centered
 * on y = 0. Both entities are placed using the component's Scale and Position.
 */
using ValmeDor.Calc;
using ValmeDor.Drawings;
using System.CodeDom;

namespace ValmeDor.ViewModels
{
	public class AirCoolerCompleteUnitTopView : DrawingComponent
	{
		public void CreateEntities(AirCooler airCooler)
		{
			// If the bundle, tubes or length is missing, the length falls back to 240 inches.
			double exchWidthIn = airCooler.Bundle?.Tubes?.StraightLength ?? 20 * 12;
			double bayWidthIn = airCooler.LayoutBayWidthCalc ?? 10;

			// The fifth point repeats the first one, which closes the outline.
			var exchBodyLine = new DPolyline
			{
				Points =
				{
					(0,  -bayWidthIn / 2),
					(exchWidthIn,  -bayWidthIn / 2),
					(exchWidthIn,  bayWidthIn / 2),
					(0,  bayWidthIn / 2),
					(0, -bayWidthIn / 2),
				}
			};

			exchBodyLine.ScaleThenOffset(
				0, 0, Scale, Position);

			Entities.Add(exchBodyLine);

			// The dimension applies Scale and Position itself rather than using the polyline. With
			// length 240, Scale 0.01 and Position.x 1, x2 is 3.4, and the dimension sits 0.35
			// above the top edge.
			Entities.Add(new DHorizontalDimension
			{
				dist_inches = exchWidthIn,
				x1 = Position.x,
				x2 = Position.x + exchWidthIn * Scale,
				y = Position.y + bayWidthIn * Scale / 2 + 0.35,
				x1_line_dist1 = 0.0,
				x1_line_dist2 = -0.25f,
				x2_line_dist1 = 0.0,
				x2_line_dist2 = -0.25f

			});
		}
	}
}

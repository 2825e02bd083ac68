/*
 * Builds grey drop shadows for diagram shapes, each call returning a new DropShadowEffect with the
 * same colour string. Most methods offset the shadow 7 units with a 4-pixel blur and differ only
 * in Direction, which picks the side the shadow falls on. None and Center keep ShadowDepth 0, so
 * their shadow surrounds the shape evenly.
 */
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace QuabeRa.Diagram.Core.Styles
{
	public class ShapeShadowStyles
	{
		/// <summary>
		/// Despite the name, this still draws a faint 2-pixel grey halo at opacity 0.8 around the
		/// shape rather than no shadow.
		/// </summary>
		public static DropShadowEffect None()
		{
			return new DropShadowEffect
			{
				BlurRadius = 2.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF8F8787"),
				Opacity = 0.8
			};
		}

		/// <summary>
		/// Direction is in degrees counter-clockwise from the right, so 315 points down and to the
		/// right. ShadowDepth 7 is the offset distance.
		/// </summary>
		public static DropShadowEffect BottomRight()
		{
			return new DropShadowEffect
			{
				BlurRadius = 4.0,
				Direction = 315.0,
				ShadowDepth = 7.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF8F8787"),
				Opacity = 0.6
			};
		}

		/// <summary>
		/// 280 degrees is 10 degrees past straight down (270) toward the right, so the shadow falls
		/// mostly below the shape with a slight lean to the right.
		/// </summary>
		public static DropShadowEffect BottomCenter()
		{
			return new DropShadowEffect
			{
				BlurRadius = 4.0,
				Direction = 280.0,
				ShadowDepth = 7.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF8F8787"),
				Opacity = 0.6
			};
		}

		public static DropShadowEffect BottomLeft()
		{
			return new DropShadowEffect
			{
				BlurRadius = 4.0,
				Direction = 230.0,
				ShadowDepth = 7.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF8F8787"),
				Opacity = 0.6
			};
		}

		public static DropShadowEffect Right()
		{
			return new DropShadowEffect
			{
				BlurRadius = 4.0,
				Direction = 350.0,
				ShadowDepth = 7.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF8F8787"),
				Opacity = 0.6
			};
		}

		/// <summary>
		/// This is an unoffset 10-pixel grey blur at full opacity, with the same settings as the
		/// coloured glows apart from colour.
		/// </summary>
		public static DropShadowEffect Center()
		{
			return new DropShadowEffect
			{
				BlurRadius = 10.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF8F8787"),
				Opacity = 1.0
			};
		}

		/// <summary>
		/// 190 degrees lies just below straight left. Left, TopCenter and TopLeft use opacity
		/// 0.595, where the other offset shadows use 0.6.
		/// </summary>
		public static DropShadowEffect Left()
		{
			return new DropShadowEffect
			{
				BlurRadius = 4.0,
				Direction = 190.0,
				ShadowDepth = 7.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF8F8787"),
				Opacity = 0.595
			};
		}

		public static DropShadowEffect TopRight()
		{
			return new DropShadowEffect
			{
				BlurRadius = 4.0,
				Direction = 60.0,
				ShadowDepth = 7.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF8F8787"),
				Opacity = 0.6
			};
		}

		public static DropShadowEffect TopCenter()
		{
			return new DropShadowEffect
			{
				BlurRadius = 4.0,
				Direction = 90.0,
				ShadowDepth = 7.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF8F8787"),
				Opacity = 0.595
			};
		}

		public static DropShadowEffect TopLeft()
		{
			return new DropShadowEffect
			{
				BlurRadius = 4.0,
				Direction = 150.0,
				ShadowDepth = 7.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF8F8787"),
				Opacity = 0.595
			};
		}
	}
}

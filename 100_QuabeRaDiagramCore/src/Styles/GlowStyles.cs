/*
 * Builds glow effects for WPF elements. Each method returns a new DropShadowEffect with
 * ShadowDepth 0, so the blur spreads evenly around the element's outline instead of falling to one
 * side, and Direction 315 has no visible effect. The coloured methods pair one of six colours with
 * one of four blur radii (10, 15, 25 and 53), and each colour uses the same hex string at every
 * radius. NoGlow returns an effect that draws nothing. Because every call creates a fresh,
 * unfrozen effect, a caller can change one instance without affecting any other.
 */
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace QuabeRa.Diagram.Core.Styles
{
	public class GlowStyles
	{
		/// <summary>
		/// Transparent colour, zero opacity and zero blur make this effect invisible. Assigning it
		/// removes any visible glow while still leaving an effect object in place rather than null.
		/// </summary>
		public static DropShadowEffect NoGlow()
		{
			return new DropShadowEffect
			{
				BlurRadius = 0.0,
				Direction = 0.0,
				ShadowDepth = 0.0,
				Color = Colors.Transparent,
				Opacity = 0.0
			};
		}

		/// <summary>
		/// ColorConverter parses the colour string on every call, and the result is cast from
		/// object to Color.
		/// </summary>
		public static DropShadowEffect Blue10()
		{
			return new DropShadowEffect
			{
				BlurRadius = 10.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF7497C0"),
				Opacity = 1.0
			};
		}

		/// <summary>
		/// This is red at the 10-pixel radius, and Red15, Red25 and Red53 repeat the same colour
		/// string exactly.
		/// </summary>
		public static DropShadowEffect Red10()
		{
			return new DropShadowEffect
			{
				BlurRadius = 10.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFC27573"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Green10()
		{
			return new DropShadowEffect
			{
				BlurRadius = 10.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFA4BA76"),
				Opacity = 1.0
			};
		}

		/// <summary>
		/// Purple shares every other setting with Blue10. Among the coloured methods, only the
		/// colour string and BlurRadius ever vary.
		/// </summary>
		public static DropShadowEffect Purple10()
		{
			return new DropShadowEffect
			{
				BlurRadius = 10.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF937FAA"),
				Opacity = 1.0
			};
		}

		/// <summary>
		/// Light blue has its own colour string, distinct from Blue10's, at the same 10-pixel
		/// radius.
		/// </summary>
		public static DropShadowEffect LightBlue10()
		{
			return new DropShadowEffect
			{
				BlurRadius = 10.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF71B4C6"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Orange10()
		{
			return new DropShadowEffect
			{
				BlurRadius = 10.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFC69A63"),
				Opacity = 1.0
			};
		}

		/// <summary>
		/// This uses the same colour as Blue10, and only BlurRadius differs. A wider radius spreads
		/// the glow further past the element's edge and fades it more gradually.
		/// </summary>
		public static DropShadowEffect Blue15()
		{
			return new DropShadowEffect
			{
				BlurRadius = 15.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF7497C0"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Red15()
		{
			return new DropShadowEffect
			{
				BlurRadius = 15.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFC27573"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Green15()
		{
			return new DropShadowEffect
			{
				BlurRadius = 15.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFA4BA76"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Purple15()
		{
			return new DropShadowEffect
			{
				BlurRadius = 15.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF937FAA"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect LightBlue15()
		{
			return new DropShadowEffect
			{
				BlurRadius = 15.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF71B4C6"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Orange15()
		{
			return new DropShadowEffect
			{
				BlurRadius = 15.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFC69A63"),
				Opacity = 1.0
			};
		}

		/// <summary>
		/// At 25 pixels, this group is the third of the four blur sizes, and its methods differ
		/// from one another only in colour.
		/// </summary>
		public static DropShadowEffect Blue25()
		{
			return new DropShadowEffect
			{
				BlurRadius = 25.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF7497C0"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Red25()
		{
			return new DropShadowEffect
			{
				BlurRadius = 25.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFC27573"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Green25()
		{
			return new DropShadowEffect
			{
				BlurRadius = 25.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFA4BA76"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Purple25()
		{
			return new DropShadowEffect
			{
				BlurRadius = 25.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF937FAA"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect LightBlue25()
		{
			return new DropShadowEffect
			{
				BlurRadius = 25.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF71B4C6"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Orange25()
		{
			return new DropShadowEffect
			{
				BlurRadius = 25.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFC69A63"),
				Opacity = 1.0
			};
		}

		/// <summary>
		/// 53 is the largest radius in this class. Opacity stays at 1.0, as in every coloured glow,
		/// so the larger size changes how far the glow reaches, not how strong it is.
		/// </summary>
		public static DropShadowEffect Blue53()
		{
			return new DropShadowEffect
			{
				BlurRadius = 53.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF7497C0"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Red53()
		{
			return new DropShadowEffect
			{
				BlurRadius = 53.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFC27573"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Green53()
		{
			return new DropShadowEffect
			{
				BlurRadius = 53.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFA4BA76"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Purple53()
		{
			return new DropShadowEffect
			{
				BlurRadius = 53.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF937FAA"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect LightBlue53()
		{
			return new DropShadowEffect
			{
				BlurRadius = 53.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FF71B4C6"),
				Opacity = 1.0
			};
		}

		public static DropShadowEffect Orange53()
		{
			return new DropShadowEffect
			{
				BlurRadius = 53.0,
				Direction = 315.0,
				ShadowDepth = 0.0,
				Color = (Color)ColorConverter.ConvertFromString("#FFC69A63"),
				Opacity = 1.0
			};
		}
	}
}

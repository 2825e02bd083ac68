/*
 * Gives each distinct value a colour on first request, taking colours from Colors in order and
 * wrapping at the end, then returns the same colour for that value for the life of the mapper.
 * Values are compared with the dictionary's default equality, and a null value throws, as it does
 * for any Dictionary key.
 */
using System.Collections.Generic;

namespace WELVANIX.UI
{
	public class ValueColorMapper
	{
		private Dictionary<object, System.Drawing.Color> _valueColors = new Dictionary<object, System.Drawing.Color>();
		/// <summary>
		/// Index of the palette colour the next new value will receive.
		/// </summary>
		private int _nextColor = 0;

		public ValueColorMapper()
		{

		}

		public ValueColorMapper(params System.Drawing.Color[] colors)
		{
			this.Colors = colors;
		}

		public System.Drawing.Color GetColorByValue(object value)
		{
			if (_valueColors.ContainsKey(value))
				return _valueColors[value];
			else
			{
				// Example: asking for "X", "Y", then "X" returns White, Gold, White. The index
				// wraps to 0 once it passes the last colour.
				_valueColors.Add(value, this.Colors[_nextColor++]);
				if (_nextColor >= Colors.Length)
					_nextColor = 0;

				return _valueColors[value];
			}
		}

		/// <summary>
		/// Public and replaceable, for instance through the params constructor. SandyBrown appears
		/// twice, so two different values can end up with the same colour.
		/// </summary>
		public System.Drawing.Color[] Colors = {
			System.Drawing.Color.White,
			System.Drawing.Color.Gold,
			System.Drawing.Color.Violet,
			System.Drawing.Color.IndianRed,
			System.Drawing.Color.LightSkyBlue,
			System.Drawing.Color.GreenYellow,
			System.Drawing.Color.Aqua,
			System.Drawing.Color.BurlyWood,
			System.Drawing.Color.CadetBlue,
			System.Drawing.Color.DarkGoldenrod,
			System.Drawing.Color.DarkSeaGreen,
			System.Drawing.Color.LightSteelBlue,
			System.Drawing.Color.Orange,
			System.Drawing.Color.OrangeRed,
			System.Drawing.Color.Olive,
			System.Drawing.Color.Pink,
			System.Drawing.Color.SandyBrown,
			System.Drawing.Color.SlateGray,
			System.Drawing.Color.Wheat,
			System.Drawing.Color.MediumPurple,
			System.Drawing.Color.LimeGreen,
			System.Drawing.Color.MediumSlateBlue,
			System.Drawing.Color.MediumOrchid,
			System.Drawing.Color.OliveDrab,
			System.Drawing.Color.DarkGreen,
			System.Drawing.Color.PaleGreen,
			System.Drawing.Color.DarkTurquoise,
			System.Drawing.Color.DodgerBlue,
			System.Drawing.Color.Gainsboro,
			System.Drawing.Color.Khaki,
			System.Drawing.Color.YellowGreen,
			System.Drawing.Color.Tomato,
			System.Drawing.Color.SandyBrown,
			System.Drawing.Color.SpringGreen,
			System.Drawing.Color.PeachPuff,
			System.Drawing.Color.DeepPink,
			System.Drawing.Color.DeepSkyBlue			
	};
	}
}

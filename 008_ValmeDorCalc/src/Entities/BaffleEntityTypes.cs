/*
 * Flag enum of baffle kinds. Members can be OR-ed together, so one value can hold several kinds,
 * and each member carries a display label in its Description attribute.
 */
using System;

namespace ValmeDor.Calc.Entities
{
	[Flags]
	public enum BaffleEntityTypes
	{
		[System.ComponentModel.Description("Single Segmental Baffles")]
		SingleSegmental = 1 << 0,

		/// <summary>
		/// 1 &lt;&lt; 2 is 4, so the values run 1, 4, 8, 16 and 32, and no member has the value 2.
		/// </summary>
		[System.ComponentModel.Description("Double Segmental Baffles")]
		DoubleSegmental = 1 << 2,

		[System.ComponentModel.Description("NTIW Baffles")]
		NoTubesInWindow = 1 << 3,

		[System.ComponentModel.Description("Full Supports")]
		FullSupports = 1 << 4,

		[System.ComponentModel.Description("Helical Baffles")]
		Helical = 1 << 5
	}
}

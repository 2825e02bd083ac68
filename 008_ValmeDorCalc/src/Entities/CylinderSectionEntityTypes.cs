/*
 * Flag enum that tells pipe and plate cylinder sections apart: Pipe is 1, Plate is 2, and both
 * together are 3.
 */
using System;

namespace ValmeDor.Calc.Entities
{
	[Flags]
	public enum CylinderSectionEntityTypes
	{
		[System.ComponentModel.Description("Pipe Cylinder Section")]
		Pipe = 1 << 0,

		[System.ComponentModel.Description("Plate Cylinder Section")]
		Plate = 1 << 1,
	}
}

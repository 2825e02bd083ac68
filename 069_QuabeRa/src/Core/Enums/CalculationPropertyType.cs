/*
 * Same members, descriptions and type mapping as CalcPropertyTypes: Numeric maps to int, Text maps
 * to string and the other three map to decimal.
 */
using System.ComponentModel;
using QuabeRa.Core.Attributes;

namespace QuabeRa.Core.Enums
{
	public enum CalculationPropertyType
	{
		[Description("Number")][PropertyType(typeof(int))]
		Numeric,
		[Description("Decimal")][PropertyType(typeof(decimal))]
		Decimal,
		[Description("Percentage")][PropertyType(typeof(decimal))]
		Percentage,
		[Description("Currency")][PropertyType(typeof(decimal))]
		Currency,
		[Description("Text")][PropertyType(typeof(string))]
		Text
	}
}

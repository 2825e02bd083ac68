/*
 * Result types for calculated properties, each with a display description and a
 * PropertyTypeAttribute naming its CLR type; three members share decimal.
 */
using System.ComponentModel;
using QuabeRa.Core.Attributes;

namespace QuabeRa.Core.Enums
{
	public enum CalcPropertyTypes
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

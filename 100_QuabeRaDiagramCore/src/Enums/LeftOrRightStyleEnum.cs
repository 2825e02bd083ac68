/*
 * Names a two-way choice between left and right.
 */
namespace QuabeRa.Diagram.Core.Enums
{
	public enum LeftOrRightStyleEnum
	{
		Left,
		Right
	}
}

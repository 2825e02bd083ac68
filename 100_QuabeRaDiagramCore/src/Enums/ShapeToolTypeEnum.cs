/*
 * Lists shape tool kinds, and None, being zero, is the default value.
 */
namespace QuabeRa.Diagram.Core.Enums
{
	public enum ShapeToolTypeEnum
	{
		None,
		ImageTopicTool,
		FloatingTopicTool,
		RelationshipTool

	}
}

/*
 * Holds public const string names of images for diagram commands and tools. C# copies const values
 * into every assembly that reads them, so a changed value reaches other assemblies only after they
 * are rebuilt.
 */
namespace QuabeRa.Diagram.Core.Helper
{
	public static class DiagramCommandHelper
	{
		/// <summary>
		/// The grid color command reuses the OutlineColor image name instead of having one of its
		/// own.
		/// </summary>
		public const string GridColorImageName = "OutlineColor";

		public const string CustomizeImageName = "Customization";

		public const string PageFillColorImageName = "FillColor";

		/// <summary>
		/// Shares the value FillColor with PageFillColorImageName, so both resolve to the same
		/// image unless one of them is changed.
		/// </summary>
		public const string PageBackgroundColorImageName = "FillColor";

		public const string AlignImageName = "Align";

		public const string AlignLeftImageName = "AlignLeft";

		public const string AlignCenterImageName = "AlignCenter";

		public const string AlignRightImageName = "AlignRight";

		public const string AlignTopImageName = "AlignTop";

		public const string AlignMiddleImageName = "AlignMiddle";

		public const string AlignBottomImageName = "AlignBottom";

		public const string BringToFrontImageName = "BringToFront";

		public const string BringForwardImageName = "BringForward";

		public const string SendToBackImageName = "SendToBack";

		public const string SendBackwardImageName = "SendBackward";

		public const string GroupImageName = "Group";

		public const string UngroupImageName = "Ungroup";

		public const string SizeImageName = "PageSize";

		public const string PageBorderImageName = "PageBorder";

		public const string GradientColorImageName = "Palette";

		public const string SliceImageName = "Slice";

		public const string PictureColorImageName = "ImageColor";

		public const string EditPictureImageName = "EditImage";

		public const string IconImageName = "Icon";

		public const string LockImageName = "Lock";

		public const string UnlockImageName = "Unlock";

		public const string UnlockAllImageName = "UnlockAll";

		public const string PageColorImageName = "PageColor";

		public const string NudgeImageName = "Nudge";

		public const string NudgeUpImageName = "NudgeUp";

		public const string NudgeDownImageName = "NudgeDown";

		public const string NudgeRightImageName = "NudgeRight";

		public const string NudgeLeftImageName = "NudgeLeft";

		public const string ClockwiseImageName = "Clockwise";

		public const string CounterClockwiseImageName = "CounterClockwise";

		public const string SameSizeImageName = "SameSize";

		public const string SameHeightImageName = "SameHeight";

		public const string SameWidthImageName = "SameWidth";

		/// <summary>
		/// The connection tool uses the Bezier image, and the pencil tool below uses Edit.
		/// </summary>
		public const string ConnectionToolImageName = "Bezier";

		public const string PencilToolImageName = "Edit";

		public const string PathToolImageName = "Path";

		public const string PenToolImageName = "Pen";

		public const string SelectToolImageName = "Select";

		public const string PanToolImageName = "Pan";

		public const string ZoolToolImageName = "Zoom";

		public const string TextBoxToolImageName = "TextBox";

		public const string PictureToolImageName = "Image";

		public const string CircleToolImageName = "ShapeCircle";

		public const string RoundRectangleToolImageName = "ShapeRoundRectangle";

		public const string RectangleToolImageName = "ShapeRectangle";

		/// <summary>
		/// The screenshot start and stop entries use the generic Start and Stop image names.
		/// </summary>
		public const string ScreenShotToolImageName = "Start";

		public const string ScreenShotStopImageName = "Stop";

		public const string ArrowToolImageName = "Arrow";

		public const string ShadowImageName = "Shadow";

		public const string GlowImageName = "Glow";

		/// <summary>
		/// Has the same value as PageBorderImageName, so both names point at one image.
		/// </summary>
		public const string ShowBorderListImageName = "PageBorder";

		public const string EdgeImageName = "Edge";

		public const string TopicImageName = "Topic";

		/// <summary>
		/// Shares ShapeRoundRectangle with RoundRectangleToolImageName, so the floating topic and
		/// the round rectangle tool get the same image.
		/// </summary>
		public const string FloatingTopicImageName = "ShapeRoundRectangle";

		public const string RelationshipImageName = "Relationship";

		public const string RemoveImageName = "RemoveImage";

		/// <summary>
		/// Has the same value as EditPictureImageName, so both resolve to one image.
		/// </summary>
		public const string EditImageName = "EditImage";

		public const string ShapeImageName = "Shapes";
	}
}

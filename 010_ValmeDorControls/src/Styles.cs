/*
 * Fixed color palette exposed as read-only static properties, each built once when the type
 * initializes and returned unchanged on every read. Controls such as the tree-list hot tracker
 * read these shared colors rather than building their own.
 */
using System.Drawing;

namespace ValmeDor.Controls {
	public static class Styles {
		/// <summary>
		/// The three-argument FromArgb makes each color fully opaque.
		/// </summary>
		public static Color FormBackgroundColor { get; } = Color.FromArgb( 248, 248, 248 );
		public static Color HotTrackColor { get; } = Color.FromArgb( 230, 230, 231 );
		public static Color SelectedItemColor { get; } = Color.FromArgb( 0, 102, 255 );
		public static Color RibbonBarBlue { get; } = Color.FromArgb( 42, 87, 154 );
		public static Color GoodGreen { get; } = Color.FromArgb( 99, 190, 123 );
		public static Color BadRed { get; } = Color.FromArgb( 248, 105, 107 );
		public static Color CautionYellow { get; } = Color.FromArgb( 241, 231, 132 );
		public static Color InputRevisedStatusBar { get; } = Color.FromArgb( 236, 164, 0 );
		public static Color CalcsRunningStatusBar { get; } = Color.FromArgb( 216, 99, 68 );

		public static Color DisabledCell { get; } = Color.FromArgb( 240, 240, 240 );

		public static Color BadCellValueText { get; } = Color.FromArgb( 190, 0, 0 );
		public static Color BadCellValueBackground { get; } = Color.FromArgb( 255, 199, 206 );
	}
}

/*
 * Exposes the Brush of the markup-declared colorbox element as GradientBrush, forwarding every
 * read and write straight through with no backing field.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace QuabeRa.Modules.Diagram.Controls
{
	/// <summary>
	/// Interaction logic for GradientColorControl.xaml
	/// </summary>
	public partial class GradientColorControl : UserControl
	{

		public Brush GradientBrush
		{
			get { return this.colorbox.Brush; }
			set { this.colorbox.Brush = value; }
		}

		public GradientColorControl()
		{
			// This must run before GradientBrush is used, because it creates colorbox from the
			// markup.
			InitializeComponent();
		}
	}
}

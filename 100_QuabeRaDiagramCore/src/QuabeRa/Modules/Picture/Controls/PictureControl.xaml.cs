using System.Windows.Controls;

namespace QuabeRa.Modules.Picture.Controls
{
	/// <summary>
	/// Interaction logic for PictureControl.xaml
	/// </summary>
	public partial class PictureControl : UserControl
	{
		public PictureControl()
		{
			// Later Grid children draw on top, so fadeoutPanel and tools overlay imageEditor.
			InitializeComponent();
		}
	}
}

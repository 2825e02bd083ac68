/*
 * Gives a shape a settable WPF BitmapImage background property.
 */
using System.Windows.Media.Imaging;

namespace QuabeRa.Diagram.Core.Interfaces
{
	public interface IBackgroundShape
	{
		BitmapImage BackgroundImage { get; set; }
	}
}

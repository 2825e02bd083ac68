/*
 * The code-behind only loads the XAML content and holds no logic of its own.
 */
using System.Windows.Controls;

namespace QuabeRa.Diagram.Core.Controls
{
    public partial class PictureControl : UserControl
    {
        public PictureControl()
        {
            InitializeComponent();
        }
    }
}

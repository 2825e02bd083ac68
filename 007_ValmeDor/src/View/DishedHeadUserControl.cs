/*
 * Input panel for a dished head, holding thickness and spherical-radius editors that BindData ties
 * to a part.
 */
using ValmeDor.ViewModels;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public partial class DishedHeadUserControl : PartUserControl
    {
        public DishedHeadUserControl()
        {
            // Creates the editors; BindData must run afterwards, since it uses these fields.
            InitializeComponent();
        }
    }
}

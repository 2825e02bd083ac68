// Stand-in for DevExpress, which no registry serves: handles the press of an editor's button.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

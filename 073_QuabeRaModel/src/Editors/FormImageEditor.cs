/*
 * A DevExpress picture editor that holds a FormImage and shows its picture, with the stock picture
 * menu swapped for a FormImageMenu that is built on first use. Assigning FormImage stores the
 * object, copies its Image into the control when one is set, and raises PropertyChanged. A left
 * double-click inside the edit area runs menu item 4, but only when the menu is shown and the
 * editor is writable.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeRa.Model.BusinessObjects;

namespace QuabeRa.Model.Editors
{
    [ToolboxItem(false)]
    public class FormImageEditor:PictureEdit,INotifyPropertyChanged
    {
        FormImageMenu menu = null;
        FormImage formImage = new FormImage();
        public FormImageEditor()
        {
            
        }
        public FormImage FormImage
        {
            get => formImage;
            // The value is stored before the name check. An image with an empty ImageName still
            // replaces the field, but it leaves the shown picture alone and raises no
            // notification.
            set
            {
                formImage = value;
                if (string.IsNullOrEmpty(formImage.ImageName))
                {
                    return;
                }
                if (formImage.Image != null)
                {
                    this.Image = formImage.Image;
                }
                RaisePropertyChanged(nameof(FormImage));
            }
        }
        protected override PictureMenu Menu
        {
            get
            {
                if (menu == null)
                {
                    menu = new FormImageMenu(this);
                }
                return menu;
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && this.Properties.ShowMenu && !this.Properties.ReadOnly && this.ViewInfo.CalcHitInfo(new Point(e.X, e.Y)).IsInEdit)
            {
                this.Menu.Items[4].GenerateClickEvent();
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

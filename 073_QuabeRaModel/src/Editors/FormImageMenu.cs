/*
 * A picture menu whose Load action opens an ObjectImageForm dialog centred on its parent. On OK
 * with a non-null selection, it hands the chosen image to the owning FormImageEditor's FormImage
 * setter and ignores any exception that assignment throws.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using QuabeRa.Model.Forms;

namespace QuabeRa.Model.Editors
{
    public class FormImageMenu:PictureMenu
    {
        /// <summary>
        /// One dialog instance belongs to each menu and is reused for every Load click.
        /// </summary>
        ObjectImageForm frm = new ObjectImageForm();
        public FormImageMenu(IPictureMenu menuControl):base(menuControl)
        {
        }
        protected override void OnClickedLoad(object sender, EventArgs e)
        {
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.SelectedImage!=null)
                {
                    try
                    {
                        (MenuControl as FormImageEditor).FormImage = frm.SelectedImage;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}

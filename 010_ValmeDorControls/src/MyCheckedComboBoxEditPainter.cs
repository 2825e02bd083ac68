/*
 * A ButtonEditPainter subclass with no behavior of its own; an instance is passed as the painter
 * when the custom checked combo editor is registered.
 */
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;

namespace ValmeDor.Controls
{
    public class MyCheckedComboBoxEditPainter : ButtonEditPainter
    {
        public MyCheckedComboBoxEditPainter():base() {
           
        }
       
    }
}

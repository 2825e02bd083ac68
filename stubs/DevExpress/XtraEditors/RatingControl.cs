// Stand-in for DevExpress, which no registry serves: a rating of stars; its value is Rating (a decimal), shown as stars, and a click on the n-th star sets n.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class RatingControl : BaseEdit
    {
        static RatingControl()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("RatingControl", typeof(RatingControl), typeof(RepositoryItemRatingControl), typeof(RatingControlViewInfo), new RatingControlPainter(), true, null));
        }

        public override string EditorTypeName => "RatingControl";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRatingControl Properties => (RepositoryItemRatingControl)base.Properties;

        public RatingControl()
        {
            ReadOnly = true;
            EditValue = 0m;
        }

        public decimal Rating
        {
            get { return EditValue is decimal d ? d : EditValue != null && decimal.TryParse(EditValue.ToString(), out d) ? d : 0m; }
            set { EditValue = value; }
        }

        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Properties.ReadOnly || !Enabled || Width <= 0) return;
            Rating = Math.Min(Properties.ItemCount, e.X * Properties.ItemCount / Width + 1);
        }
    }
}

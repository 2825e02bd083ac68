// Stand-in for DevExpress, which no registry serves: a progress bar editor; its value is Position, kept between the Properties' Minimum and Maximum and shown as text.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        static ProgressBarControl()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("ProgressBarControl", typeof(ProgressBarControl), typeof(RepositoryItemProgressBar), typeof(BaseEditViewInfo), new BaseEditPainter(), true, null));
        }

        public ProgressBarControl()
        {
            ReadOnly = true;
            EditValue = 0;
        }

        public override string EditorTypeName => "ProgressBarControl";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        public int Position
        {
            get { return EditValue is int value ? value : 0; }
            set
            {
                if (value < Properties.Minimum) value = Properties.Minimum;
                if (value > Properties.Maximum) value = Properties.Maximum;
                EditValue = value;
                if (Properties.ShowTitle)
                    Text = Properties.PercentView && Properties.Maximum > Properties.Minimum
                        ? (value - Properties.Minimum) * 100 / (Properties.Maximum - Properties.Minimum) + "%"
                        : value.ToString();
            }
        }


        /// <summary>Moves the position on by the Properties' Step.</summary>
        public void PerformStep() => Position += Properties.Step;

        /// <summary>Moves the position back to the minimum.</summary>
        public void Reset() => Position = Properties.Minimum;
    }
}

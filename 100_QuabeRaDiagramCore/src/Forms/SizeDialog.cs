using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Diagram.Core.Forms
{
    /// <summary>
    /// The width and height of a graphic's page, shown through the view model's dialog service.
    /// </summary>
    public class SizeDialog : XtraUserControl
    {
        private readonly NumericUpDown widthEdit = new NumericUpDown { Dock = DockStyle.Top, Maximum = 100000, DecimalPlaces = 0 };
        private readonly NumericUpDown heightEdit = new NumericUpDown { Dock = DockStyle.Top, Maximum = 100000, DecimalPlaces = 0 };

        public SizeDialog()
        {
            Text = "Page Size";
            Width = 260;
            Height = 110;
            Controls.Add(heightEdit);
            Controls.Add(new LabelControl { Text = "Height:", Dock = DockStyle.Top });
            Controls.Add(widthEdit);
            Controls.Add(new LabelControl { Text = "Width:", Dock = DockStyle.Top });
        }

        public double DocumentWidth
        {
            get { return (double)widthEdit.Value; }
            set { widthEdit.Value = (decimal)value; }
        }

        public double DocumentHeight
        {
            get { return (double)heightEdit.Value; }
            set { heightEdit.Value = (decimal)value; }
        }
    }
}

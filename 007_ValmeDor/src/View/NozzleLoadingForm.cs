using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The nozzle's WRC loading cases: the input cases in an editable table (radial load,
    /// moments and shears per case) over the case results, closed with OK.
    /// </summary>
    public class NozzleLoadingForm : XtraForm
    {
        public NozzleLoadingForm(NozzleCodeCalcViewModel codeCalcViewModel)
        {
            CodeCalcViewModel = codeCalcViewModel;
            Text = "Nozzle Loading";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(800, 500);

            var inputGrid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = true,
                AllowUserToAddRows = false,
                DataSource = new BindingSource { DataSource = codeCalcViewModel?.WRCLoadingInput },
            };
            var outputGrid = new DataGridView
            {
                Dock = DockStyle.Bottom,
                Height = 180,
                ReadOnly = true,
                AutoGenerateColumns = true,
                AllowUserToAddRows = false,
                DataSource = new BindingSource { DataSource = codeCalcViewModel?.WRCLoadingOutput },
            };
            var okButton = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

            Controls.Add(inputGrid);
            Controls.Add(outputGrid);
            Controls.Add(okButton);
            AcceptButton = okButton;
        }

        public NozzleCodeCalcViewModel CodeCalcViewModel { get; }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// Base of the code-calculation screens: a bar with the part picker (barEditItem1) and the
    /// edit button, and a split container whose left panel holds the picked part's editor and
    /// whose right panel shows the picked part's calculation report.
    /// </summary>
    public class CodeCalcControl : XtraUserControl, IPrintableOutputControl
    {
        protected BarEditItem barEditItem1;
        /// <summary>A second command of the bar, hidden unless a screen shows it (Nozzle Loading).</summary>
        protected BarButtonItem button1 = new BarButtonItem { Visibility = BarItemVisibility.Never };
        private readonly ToolStripButton _button1 = new ToolStripButton { Visible = false };
        protected SplitContainerControl splitContainer1;
        private readonly RepositoryItemLookUpEdit _partLookUpEdit = new RepositoryItemLookUpEdit();
        private readonly ToolStrip _toolStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripComboBox _partComboBox = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
        private readonly ToolStripButton _editButton = new ToolStripButton { CheckOnClick = true };
        private readonly CodeCalcRichEditControl _reportControl = new CodeCalcRichEditControl { Dock = DockStyle.Fill };
        private List<IPrintableCodeCalc> _calcViewModels = new List<IPrintableCodeCalc>();

        public CodeCalcControl()
        {
            barEditItem1 = new BarEditItem { Edit = _partLookUpEdit };
            splitContainer1 = new SplitContainerControl { Dock = DockStyle.Fill, PanelVisibility = SplitPanelVisibility.Panel2 };
            splitContainer1.Panel2.Controls.Add(_reportControl);
            _editButton.Text = EditButtonCaption;
            _editButton.CheckedChanged += (s, e) =>
                splitContainer1.PanelVisibility = _editButton.Checked ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel2;
            _partComboBox.SelectedIndexChanged += (s, e) =>
            {
                var calc = _partComboBox.SelectedItem as IPrintableCodeCalc;
                barEditItem1.EditValue = calc?.Part;
                ShowReport(calc);
            };
            _toolStrip.Items.Add(_partComboBox);
            _toolStrip.Items.Add(_editButton);
            _toolStrip.Items.Add(_button1);
            _button1.Click += (s, e) => button1.PerformClick();
            VisibleChanged += (s, e) => SyncButton1();
            Load += (s, e) => SyncButton1();
            Controls.Add(splitContainer1);
            Controls.Add(_toolStrip);
        }

        private void SyncButton1()
        {
            _button1.Text = button1.Caption;
            _button1.Visible = button1.Visibility == BarItemVisibility.Always;
        }

        /// <summary>The caption of the button that shows the part's editor.</summary>
        public virtual string EditButtonCaption { get; } = "Edit";

        public List<PrintableComponentLink> PrintLinks => _calcViewModels.Select(x => x.PrintLink).Where(x => x != null).ToList();

        /// <summary>
        /// Lists the calculations in the part picker, keeping the picked part when it is still
        /// among them.
        /// </summary>
        protected void SetCalcViewModels(List<IPrintableCodeCalc> calcViewModels)
        {
            var selectedPart = barEditItem1.EditValue;
            _calcViewModels = calcViewModels;
            _partLookUpEdit.DataSource = calcViewModels.Select(x => x.Part).ToList();
            _partComboBox.Items.Clear();
            _partComboBox.Items.AddRange(calcViewModels.Cast<object>().ToArray());
            var selected = calcViewModels.FirstOrDefault(x => x.Part == selectedPart) ?? calcViewModels.FirstOrDefault();
            _partComboBox.SelectedItem = selected;
            if (selected == null)
                ShowReport(null);
        }

        private void ShowReport(IPrintableCodeCalc calc)
        {
            if (calc == null)
            {
                _reportControl.richEditControl1.Text = "";
                return;
            }

            using (var report = new MemoryStream())
            {
                calc.CreateOutputReport(report);
                _reportControl.richEditControl1.LoadDocument(report);
            }
        }
    }
}

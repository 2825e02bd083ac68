using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ValmeDor.Drawings;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The setting-plan drawings of an exchanger: a list of them, and a button that saves the
    /// chosen one as DXF or SVG; the printed report draws their names.
    /// </summary>
    public class DrawingOutputControl : XtraUserControl
    {
        internal readonly Link _settingPlanLink = new Link();
        private readonly ListBox _drawingList = new ListBox { Dock = DockStyle.Fill };
        private readonly Button _saveButton = new Button { Text = "Save Drawing...", Dock = DockStyle.Top };

        public DrawingOutputControl()
        {
            Controls.Add(_drawingList);
            Controls.Add(_saveButton);
            _saveButton.Click += (s, e) => SaveSelectedDrawing();
            _settingPlanLink.CreateDetailArea += (s, e) =>
            {
                foreach (var name in _drawingList.Items.Cast<DrawingViewModel>().Select(x => x.Name))
                    e.Graph.DrawString(name, new System.Drawing.RectangleF(0, 0, 500, 20));
            };
        }

        public void BindControl(ExchViewModel exchViewModel)
        {
            this.ExecuteOnOutputUpdated(exchViewModel, () =>
            {
                _drawingList.Items.Clear();
                _drawingList.Items.AddRange(exchViewModel.SettingPlanDrawingViewModels.Cast<object>().ToArray());
                _drawingList.DisplayMember = nameof(DrawingViewModel.Name);
                if (_drawingList.Items.Count > 0)
                    _drawingList.SelectedIndex = 0;
            });
        }

        private void SaveSelectedDrawing()
        {
            if (!(_drawingList.SelectedItem is DrawingViewModel drawing))
                return;

            using (var dialog = new SaveFileDialog { Filter = "DXF drawing (*.dxf)|*.dxf|SVG image (*.svg)|*.svg", FileName = drawing.Name })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                using (var file = File.Create(dialog.FileName))
                {
                    if (dialog.FilterIndex == 2)
                        drawing.SaveAsSVG(file);
                    else
                        drawing.SaveAsDXF(file);
                }
                MessageBoxService.PromptOpenFile(dialog.FileName);
            }
        }
    }
}

using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Office.Schedule;
using QuabeRa.Schedule.Interfaces;

namespace QuabeRa.Schedule.Controls
{
    /// <summary>
    /// The resources of the schedule in view: new ones are added to the project under the caption
    /// typed, the selected one is removed; the project keeps the changes until it is saved.
    /// </summary>
    public class ResourcesDialog : XtraUserControl
    {
        private readonly IScheduleViewModel viewModel;
        private readonly ListBoxControl resourceList = new ListBoxControl();
        private readonly TextEdit txtCaption = new TextEdit();
        private readonly SimpleButton btnAdd = new SimpleButton { Text = "Add" };
        private readonly SimpleButton btnRemove = new SimpleButton { Text = "Remove" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close", DialogResult = DialogResult.OK };

        public ResourcesDialog(IScheduleViewModel viewModel)
        {
            this.viewModel = viewModel;
            Text = "Resources";
            Size = new Size(420, 320);
            resourceList.SetBounds(10, 10, 300, 230);
            txtCaption.SetBounds(10, 250, 300, 22);
            btnAdd.SetBounds(320, 250, 80, 25);
            btnRemove.SetBounds(320, 10, 80, 25);
            btnClose.SetBounds(320, 285, 80, 25);
            Controls.AddRange(new Control[] { resourceList, txtCaption, btnAdd, btnRemove, btnClose });
            resourceList.DisplayMember = nameof(ScheduleResourceObject.Caption);
            btnAdd.Click += (s, e) => AddResource(txtCaption.Text);
            btnRemove.Click += (s, e) => RemoveResource(resourceList.SelectedItem as ScheduleResourceObject);
            ShowResources();
        }

        private void ShowResources()
        {
            resourceList.DataSource = viewModel.Project.Resources.OrderBy(r => r.Caption).ToList();
        }

        private void AddResource(string caption)
        {
            if (string.IsNullOrWhiteSpace(caption))
                return;
            var resources = viewModel.Project.Resources;
            resources.Add(new ScheduleResourceObject(resources.Session) { Caption = caption });
            txtCaption.Text = string.Empty;
            ShowResources();
        }

        private void RemoveResource(ScheduleResourceObject resource)
        {
            if (resource == null)
                return;
            viewModel.Project.Resources.Remove(resource);
            resource.Delete();
            ShowResources();
        }
    }
}

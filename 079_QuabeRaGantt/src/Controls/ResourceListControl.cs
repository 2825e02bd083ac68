using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Data.Events;
using QuabeRa.Gantt.Interfaces;
using QuabeRa.Gantt.Services;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Utils.Events;

namespace QuabeRa.Gantt
{
    /// <summary>
    /// The resources of the project in view: a new one is added under the caption typed, the
    /// selected one is removed; open Gantt views hear of both through the event bus.
    /// </summary>
    public class ResourceListControl : XtraUserControl
    {
        private readonly IGanttViewModel viewModel;
        private readonly ListBoxControl resourceList = new ListBoxControl();
        private readonly TextEdit txtCaption = new TextEdit();
        private readonly SimpleButton btnAdd = new SimpleButton { Text = "Add" };
        private readonly SimpleButton btnRemove = new SimpleButton { Text = "Remove" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close", DialogResult = DialogResult.OK };

        public ResourceListControl(IGanttViewModel viewModel)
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
            resourceList.DisplayMember = nameof(IGanttResource.Caption);
            btnAdd.Click += (s, e) => AddResource(txtCaption.Text);
            btnRemove.Click += (s, e) => RemoveResource(resourceList.SelectedItem as IGanttResource);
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
            var resource = viewModel.NewResource();
            resource.Caption = caption;
            viewModel.Project.Resources.Add(resource, true);
            EventPublisher.SendEvent(new GanttResourceChangedEvent(resource, null));
            txtCaption.Text = string.Empty;
            ShowResources();
        }

        private void RemoveResource(IGanttResource resource)
        {
            if (resource == null)
                return;
            EventPublisher.SendEvent(new DeleteObjectEvent(resource));
            viewModel.Project.Resources.Remove(resource, true);
            resource.DeleteObject();
            ShowResources();
        }
    }
}

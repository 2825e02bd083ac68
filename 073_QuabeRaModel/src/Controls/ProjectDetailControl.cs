using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Model.Controls
{
    /// <summary>
    /// The name and description of a model project.
    /// </summary>
    public class ProjectDetailControl : DialogControlBase
    {
        private readonly TextEdit name;
        private readonly MemoEdit description;
        private IModuleObject project;

        public ProjectDetailControl()
        {
            Text = "Project";
            name = AddField("Name", new TextEdit());
            description = AddField("Description", new MemoEdit());
        }

        public void Initialize(IModuleObject project)
        {
            this.project = project;
            name.Text = project.Name;
            description.Text = project.Description;
        }

        protected override bool Apply()
        {
            if (name.Text.Trim().IsNullOrEmpty())
                return Refuse("The project needs a name.");
            project.Name = name.Text.Trim();
            project.Description = description.Text;
            return true;
        }
    }
}

// Stand-in for DevExpress, which no registry serves: a command a controller offers in the UI.
using System;
using System.ComponentModel;

namespace DevExpress.ExpressApp.Actions
{
    public abstract class ActionBase : Component
    {
        protected ActionBase(Controller owner, string id, string category)
        {
            Id = id;
            Category = category;
            Controller = owner;
            owner?.Actions.Add(this);
        }

        protected ActionBase(Controller owner, string id, DevExpress.Persistent.Base.PredefinedCategory category)
            : this(owner, id, category.ToString())
        {
        }

        public string Id { get; set; }

        public BoolList Active { get; } = new BoolList();

        /// <summary>While any switch is off, the action is shown greyed and takes no clicks.</summary>
        public BoolList Enabled { get; } = new BoolList();

        public string Caption { get; set; }

        public string ToolTip { get; set; }

        public string Category { get; set; }

        public string ImageName { get; set; }

        public Controller Controller { get; set; }

        public ViewType TargetViewType { get; set; }

        public SelectionDependencyType SelectionDependencyType { get; set; }
    }
}

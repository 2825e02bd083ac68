// Stand-in for DevExpress, which no registry serves: a view of one object and its members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Editors;

namespace DevExpress.ExpressApp
{
    public class DetailView : ObjectView
    {
        private object currentObject;

        public DetailView(string id, IObjectSpace objectSpace, object obj)
            : base(id, objectSpace, obj?.GetType())
        {
            currentObject = obj;
        }


        /// <summary>Whether the view's editors show or edit the object.</summary>
        public ViewEditMode ViewEditMode { get; set; }

        /// <summary>The items the view shows, property editors among them.</summary>
        public List<ViewItem> Items { get; } = new List<ViewItem>();

        public IList<T> GetItems<T>()
        {
            return Items.OfType<T>().ToList();
        }

        public override object CurrentObject
        {
            get { return currentObject; }
            set
            {
                currentObject = value;
                foreach (ViewItem item in Items)
                    item.CurrentObject = value;
            }
        }

        /// <summary>Makes the controls of the view's items.</summary>
        protected override void CreateControlsCore()
        {
            // Laid out at a width of its own, its editors then follow the width of the form that shows it.
            var layout = new DevExpress.XtraLayout.LayoutControl { Dock = System.Windows.Forms.DockStyle.Fill, AutoScroll = true, Width = 600 };
            foreach (ViewItem item in Items)
            {
                item.CreateControl();
                if (item.Control is System.Windows.Forms.Control control)
                    layout.AddItem(item.IsCaptionVisible ? item.Caption : null, control);
            }
            Control = layout;
        }
    }
}

// Stand-in for DevExpress, which no registry serves: a controller bound to the view of its frame.
using System;

namespace DevExpress.ExpressApp
{
    public class ViewController : Controller
    {
        private View view;

        public View View
        {
            get { return view ?? Frame?.View; }
        }

        public IObjectSpace ObjectSpace
        {
            get { return View?.ObjectSpace; }
        }

        public Type TargetObjectType { get; set; }

        public ViewType TargetViewType { get; set; }

        public string TargetViewId { get; set; }

        /// <summary>The view class a controller of the old API targets.</summary>
        public Type TypeOfView { get; set; }

        protected virtual void OnViewControlsCreated()
        {
        }

        internal override bool IsTargetMatched()
        {
            View current = View;
            if (current == null || (TypeOfView != null && !TypeOfView.IsInstanceOfType(current)))
                return false;
            if (TargetViewType == ViewType.DetailView && !(current is DetailView) || TargetViewType == ViewType.ListView && !(current is ListView))
                return false;
            if (!string.IsNullOrEmpty(TargetViewId) && TargetViewId != current.Id)
                return false;
            return TargetObjectType == null || current.ObjectTypeInfo != null && TargetObjectType.IsAssignableFrom(current.ObjectTypeInfo.Type);
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            View.ControlsCreated += (s, e) => OnViewControlsCreated();
        }
    }
}

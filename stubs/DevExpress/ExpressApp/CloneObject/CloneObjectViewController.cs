// Stand-in for DevExpress, which no registry serves: the controller of the Clone action: offered on a class that is cloneable
// (no NonCloneable attribute, unless its model's IsCloneable says otherwise), it copies the current object's persistent
// members into a new object of its class in an object space of its own and shows that object's detail view for saving.
using System;
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.CloneObject
{
    public class CloneObjectViewController : ViewController
    {
        public CloneObjectViewController()
        {
            CloneObjectAction = new SingleChoiceAction(this, "CloneObject", "RecordEdit") { Caption = "Clone..." };
            CloneObjectAction.Execute += CloneObjectAction_Execute;
        }

        public SingleChoiceAction CloneObjectAction { get; }

        protected override void OnActivated()
        {
            base.OnActivated();
            CloneObjectAction.Active.SetItemValue("IsCloneable", View.ObjectTypeInfo != null && IsCloneable(View.ObjectTypeInfo));
        }

        /// <summary>The model's IsCloneable where a ModelDefault sets it, else whether the class is not marked NonCloneable.</summary>
        private static bool IsCloneable(DC.ITypeInfo typeInfo)
        {
            ModelDefaultAttribute model = typeInfo.FindAttributes<ModelDefaultAttribute>().LastOrDefault(a => a.PropertyName == "IsCloneable");
            return model != null ? string.Equals(model.PropertyValue, bool.TrueString, StringComparison.OrdinalIgnoreCase) : typeInfo.FindAttribute<NonCloneableAttribute>() == null;
        }

        private void CloneObjectAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e)
        {
            object source = View.CurrentObject;
            if (source == null)
                return;
            IObjectSpace objectSpace = Application.CreateObjectSpace(source.GetType());
            object clone = objectSpace.CreateObject(source.GetType());
            foreach (XPMemberInfo member in ObjectSpace.Session.GetClassInfo(source).PersistentProperties.Where(m => !m.IsKey))
            {
                object value = member.GetValue(source);
                member.SetValue(clone, value is IXPSimpleObject ? objectSpace.GetObject(value) : value);
            }
            DetailView view = Application.CreateDetailView(objectSpace, clone, true);
            Application.ShowViewStrategy.ShowView(new ShowViewParameters(view), new ShowViewSource(Frame, CloneObjectAction));
        }
    }
}

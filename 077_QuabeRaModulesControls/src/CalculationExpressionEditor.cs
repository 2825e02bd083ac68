/*
 * Shows an expression control bound to its CalcExpression property, passing the current object to
 * it as IPropertyEditor, but only when that object's exact runtime type is FormPropertyObject; a
 * subclass does not match, and for any other object no control is created.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(string), false)]
    public class CalculationExpressionEditor : WinPropertyEditor
    {
        public CalculationExpressionEditor(System.Type objectType, IModelMemberViewItem info) : base(objectType, info)
        {
        }
        protected override object CreateControlCore()
        {
            if (CurrentObject.GetType() == typeof(FormPropertyObject))
            {
                var control = new ExpressionControl(CurrentObject as IPropertyEditor);
                ControlBindingProperty = "CalcExpression";
                return control;
            }
            return null;
        }
    }
}

/*
 * Property editor that edits a Calculation's expression through a uiCalcExpression control and
 * exposes the control's text as CalcExpression.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;

namespace QuabeRa.Core.PropertyEditor
{
    public class CalculationExpressionEditor : WinPropertyEditor
    {
        private uiCalcExpression expression;

        public CalculationExpressionEditor(Type objectType, DictionaryNode info)
            : base(objectType, info)
        {}


        /// <summary>
        /// The control receives the current object cast to Calculation, so this editor suits only
        /// Calculation properties; CalcExpression is named as the binding property.
        /// </summary>
        protected override object CreateControlCore()
        {
            expression = new uiCalcExpression();
            expression.Calculation = (Calculation)CurrentObject;
            ControlBindingProperty = "CalcExpression";
            return expression;
        }

        /// <summary>
        /// Forwards to the control, so it can be used only after CreateControlCore has created that
        /// control.
        /// </summary>
        public string CalcExpression
        {
            get 
            { 
                return expression.CalcExpression; 
            }
            set 
            { 
                expression.CalcExpression = value; 
            }
        }
    }
}

/*
 * WinForms property editor that shows a uiCalcExpression control for a Calculation object. The
 * framework binds the edited value to the control's CalcExpression property, and the editor's own
 * CalcExpression passes RTF text straight through to that control.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Persistent.Base;
using QuabeRa.Builder.Core.BusinessObjects;

namespace QuabeRa.Builder.Core.PropertyEditor
{
     public class CalculationExpressionEditor : WinPropertyEditor{
          private uiCalcExpression expression ;
          
          public CalculationExpressionEditor(Type objectType, DictionaryNode info)
               : base(objectType, info)
          {
          }
          protected override object CreateControlCore()
          {
               expression = new uiCalcExpression();
                                          // CurrentObject must be a Calculation, or this cast
                                          // throws. The property-editor category in the control
                                          // reads its BO properties.
                                          expression.Calculation = (Calculation)CurrentObject;
               // The framework reads and writes the bound value through the control property with
               // this name.
               ControlBindingProperty = "CalcExpression";
               return expression;
          }
          /// <summary>
          /// It works only after CreateControlCore has run, because expression is set there.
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

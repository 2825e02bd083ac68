/*
 * Evaluates a criteria-language expression to a Boolean after substituting parameter values into
 * its text. Each parameter with a non-empty name and value replaces both its {Name} and [Name]
 * placeholders. The DevExpress ExpressionEvaluator then runs the text with no property descriptors
 * and no target object.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering.Helpers;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.CalcActivities {
    [ActivityAttribute("Bool Calculation")]
    public class BoolCalculationActivity : NativeActivity<bool> {
        [System.Activities.RequiredArgument]
        public InArgument<string> Calc { get; set; }
        public InArgument<ParameterList> Parameters { get; set; }

        public BoolCalculationActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            string calc = Calc.Get(context);
            ParameterList parameters = Parameters.Get(context);

            if (parameters != null) {
                // Substitution is plain text in list order. For example, with Age = "42", "[Age] >
                // 18" becomes "42 > 18" and evaluates to true. Values are inserted without added
                // quotes, and a skipped parameter leaves its placeholder unchanged.
                foreach (Parameter parameter in (List<Parameter>)parameters) {
                    if (!string.IsNullOrEmpty(parameter.Name) && !string.IsNullOrEmpty(parameter.Value)) {
                        string param = "{" + parameter.Name + "}";
                        calc = calc.Replace(param, parameter.Value);
                        param = "[" + parameter.Name + "]";
                        calc = calc.Replace(param, parameter.Value);
                    }
                }
            }

            ExpressionEvaluator evaluator = new ExpressionEvaluator((PropertyDescriptorCollection) null, calc);
            object result = evaluator.Evaluate(null);

            // Convert.ToBoolean turns the evaluator's object into the result, and a null result
            // gives false.
            Result.Set(context, Convert.ToBoolean(result));
        }
    }
}

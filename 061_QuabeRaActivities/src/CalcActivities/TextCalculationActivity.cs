/*
 * Evaluates a criteria-language expression and returns its value as text, after substituting
 * parameters into it. Each parameter with a non-empty name and value replaces both its {Name} and
 * [Name] placeholders. The evaluator runs the text with no property descriptors and no target
 * object.
 */
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering.Helpers;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.CalcActivities {
    [ActivityAttribute("Text Calculation")]
    public class TextCalculationActivity : NativeActivity<string> {
        [System.Activities.RequiredArgument]
        public InArgument<string> Calc { get; set; }
        public InArgument<ParameterList> Parameters { get; set; }

        public TextCalculationActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            string calc = Calc.Get(context);
            ParameterList parameters = Parameters.Get(context);

            if (parameters != null) {
                // Parameters are applied in list order as plain text. With Qty = "3", "[Qty] * 2"
                // becomes "3 * 2". A parameter with an empty value is skipped and its placeholder
                // stays in the text.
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

            // The "3 * 2" example evaluates to 6 and is returned as "6". A null evaluation result
            // throws a NullReferenceException at ToString.
            Result.Set(context, result.ToString());
        }
    }
}

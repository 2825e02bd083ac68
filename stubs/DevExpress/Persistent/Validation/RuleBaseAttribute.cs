// Stand-in for DevExpress, which no registry serves: the id, contexts and message of a validation rule put on a class or member;
// the validation module's save check (PersistenceValidationController) asks each rule whether an object keeps it.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace DevExpress.Persistent.Validation
{
    public abstract class RuleBaseAttribute : Attribute
    {
        protected RuleBaseAttribute()
        {
            TargetContexts = DefaultContexts.Save;
        }

        protected RuleBaseAttribute(string id, DefaultContexts targetContexts, string messageTemplate = null)
        {
            Id = id;
            TargetContexts = targetContexts;
            CustomMessageTemplate = messageTemplate;
        }

        public string Id { get; set; }

        public DefaultContexts TargetContexts { get; set; }

        public string CustomMessageTemplate { get; set; }

        public CriteriaEvaluationBehavior CriteriaEvaluationBehavior { get; set; }

        /// <summary>The rule's message when the object breaks it (on the member, or the class for a null member), else null.</summary>
        internal abstract string Check(object target, IMemberInfo member, IObjectSpace objectSpace);

        /// <summary>The rule's own message, else the stand-in's.</summary>
        internal string Message(string text)
        {
            return CustomMessageTemplate ?? text;
        }

        /// <summary>The member's caption in the application model, else its name.</summary>
        internal static string Caption(IMemberInfo member)
        {
            return member.FindAttributes<ModelDefaultAttribute>().LastOrDefault(a => a.PropertyName == "Caption")?.PropertyValue ?? member.Name;
        }

        /// <summary>
        /// The other objects of the target's type that the object space holds, not deleted: the stored ones (as the space has
        /// them), and in the transaction (the default) also those it made and has not saved yet.
        /// </summary>
        internal IEnumerable<object> Others(object target, IObjectSpace objectSpace)
        {
            IEnumerable<object> objects = objectSpace.GetObjects(target.GetType()).Cast<object>();
            if (CriteriaEvaluationBehavior == CriteriaEvaluationBehavior.InTransaction)
                objects = objects.Concat(objectSpace.ModifiedObjects.Cast<object>().Where(target.GetType().IsInstanceOfType));
            return objects.Distinct().Where(o => o != target && !objectSpace.IsDeletedObject(o));
        }
    }
}

// Stand-in for DevExpress, which no registry serves: the id, contexts and message of a validation rule put on a class or member.
using System;

namespace DevExpress.Persistent.Validation
{
    public abstract class RuleBaseAttribute : Attribute
    {
        protected RuleBaseAttribute()
        {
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
    }
}

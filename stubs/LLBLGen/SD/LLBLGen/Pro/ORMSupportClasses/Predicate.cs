// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the base of the predicates.
using System;
using System.Collections;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public abstract class Predicate : IPredicate
    {
        public bool Negate { get; set; }

        public abstract string ToQueryText(IDbSpecificCreator creator);

        public abstract bool Interpret(IEntity2 entity);

        /// <summary>Wraps the text in NOT ( ) when the predicate is negated.</summary>
        protected string ApplyNegate(string text) => Negate ? "NOT (" + text + ")" : text;

        /// <summary>The current value of the entity's field of the same name as the predicate's field.</summary>
        protected static object GetEntityFieldValue(IEntity2 entity, IEntityFieldCore field)
        {
            var entityField = entity.Fields[field.Name];
            if(entityField == null)
            {
                throw new ORMInterpretationException("Field '" + field.Name + "' is not a field of entity '" + entity.LLBLGenProEntityName + "'.");
            }
            return entityField.CurrentValue;
        }

        /// <summary>Compares two values in memory, after bringing the second to the type of the first.</summary>
        protected static int CompareValues(object left, object right)
        {
            if(left == null || right == null)
            {
                return left == null ? (right == null ? 0 : -1) : 1;
            }
            if(left.GetType() != right.GetType() && right is IConvertible && left is IConvertible)
            {
                right = Convert.ChangeType(right, left.GetType());
            }
            return Comparer.Default.Compare(left, right);
        }
    }
}

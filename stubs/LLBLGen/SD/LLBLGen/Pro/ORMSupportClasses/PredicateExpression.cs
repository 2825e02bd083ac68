// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: predicates joined by AND / OR, written in parentheses.
using System;
using System.Collections.Generic;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class PredicateExpression : Predicate, IPredicateExpression
    {
        private readonly List<KeyValuePair<bool, IPredicate>> _elements = new List<KeyValuePair<bool, IPredicate>>();

        public PredicateExpression()
        {
        }

        public PredicateExpression(IPredicate predicate)
        {
            Add(predicate);
        }

        public int Count => _elements.Count;

        public IPredicateExpression Add(IPredicate predicateToAdd) => AddWithAnd(predicateToAdd);

        public IPredicateExpression AddWithAnd(IPredicate predicateToAdd)
        {
            if(predicateToAdd != null)
            {
                _elements.Add(new KeyValuePair<bool, IPredicate>(false, predicateToAdd));
            }
            return this;
        }

        public IPredicateExpression AddWithOr(IPredicate predicateToAdd)
        {
            if(predicateToAdd != null)
            {
                _elements.Add(new KeyValuePair<bool, IPredicate>(true, predicateToAdd));
            }
            return this;
        }

        public override string ToQueryText(IDbSpecificCreator creator)
        {
            var text = new StringBuilder();
            foreach(var element in _elements)
            {
                if(element.Value is IPredicateExpression expression && expression.Count == 0)
                {
                    continue;
                }
                if(text.Length > 0)
                {
                    text.Append(element.Key ? " OR " : " AND ");
                }
                text.Append(element.Value.ToQueryText(creator));
            }
            if(text.Length == 0)
            {
                return string.Empty;
            }
            return (Negate ? "NOT (" : "(") + text + ")";
        }

        public override bool Interpret(IEntity2 entity)
        {
            bool result = true;
            bool first = true;
            foreach(var element in _elements)
            {
                bool value = element.Value.Interpret(entity);
                result = first ? value : (element.Key ? result || value : result && value);
                first = false;
            }
            return result ^ Negate;
        }
    }
}

// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: field LIKE pattern.
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class FieldLikePredicate : Predicate
    {
        private readonly IEntityFieldCore _field;
        private readonly IFieldPersistenceInfo _persistenceInfo;
        private readonly string _pattern;

        public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern)
            : this(field, persistenceInfo, pattern, false)
        {
        }

        public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern, bool negate)
        {
            _field = field;
            _persistenceInfo = persistenceInfo;
            _pattern = pattern;
            Negate = negate;
        }

        public override string ToQueryText(IDbSpecificCreator creator)
        {
            return creator.CreateFieldName(_field, _persistenceInfo, _field.ObjectAlias) + (Negate ? " NOT LIKE " : " LIKE ")
                + creator.CreateParameterName(_field, _persistenceInfo, _pattern);
        }

        public override bool Interpret(IEntity2 entity)
        {
            var value = GetEntityFieldValue(entity, _field);
            if(value == null)
            {
                return false;
            }
            var regex = new StringBuilder("^");
            foreach(char c in _pattern ?? string.Empty)
            {
                regex.Append(c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()));
            }
            regex.Append("$");
            return Regex.IsMatch(value.ToString(), regex.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline) ^ Negate;
        }
    }
}

using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A validation rule of a designed property, checked on save or on delete: required, range,
    /// string comparison or unique.
    /// </summary>
    [ImageName("TigerRule")]
    public class PropertyRule : CalneMex
    {
        public enum RuleContextType
        {
            Save,
            Delete
        }

        private RuleContextType _RuleType;
        private bool _Required;
        private bool _RuleRange;
        private int _RuleRangeMinimum;
        private int _RuleRangeMaximum;
        private bool _RuleStringComparison;
        private StringComparisonType _StringComparison;
        private string _StringComparisonText;
        private bool _RuleUnique;
        private BOProperty _Property;

        public PropertyRule(Session session) : base(session) { }

        public RuleContextType RuleType
        {
            get { return _RuleType; }
            set { SetPropertyValue("RuleType", ref _RuleType, value); }
        }

        public bool Required
        {
            get { return _Required; }
            set { SetPropertyValue("Required", ref _Required, value); }
        }

        public bool RuleRange
        {
            get { return _RuleRange; }
            set { SetPropertyValue("RuleRange", ref _RuleRange, value); }
        }

        public int RuleRangeMinimum
        {
            get { return _RuleRangeMinimum; }
            set { SetPropertyValue("RuleRangeMinimum", ref _RuleRangeMinimum, value); }
        }

        public int RuleRangeMaximum
        {
            get { return _RuleRangeMaximum; }
            set { SetPropertyValue("RuleRangeMaximum", ref _RuleRangeMaximum, value); }
        }

        public bool RuleStringComparison
        {
            get { return _RuleStringComparison; }
            set { SetPropertyValue("RuleStringComparison", ref _RuleStringComparison, value); }
        }

        public StringComparisonType StringComparison
        {
            get { return _StringComparison; }
            set { SetPropertyValue("StringComparison", ref _StringComparison, value); }
        }

        public string StringComparisonText
        {
            get { return _StringComparisonText; }
            set { SetPropertyValue("StringComparisonText", ref _StringComparisonText, value); }
        }

        public bool RuleUnique
        {
            get { return _RuleUnique; }
            set { SetPropertyValue("RuleUnique", ref _RuleUnique, value); }
        }

        [Association("BOProperty-Rules")]
        public BOProperty Property
        {
            get { return _Property; }
            set { SetPropertyValue("Property", ref _Property, value); }
        }
    }
}

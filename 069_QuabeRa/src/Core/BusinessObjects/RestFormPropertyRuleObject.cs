/*
 * Holds one validation rule definition attached to a RestFormPropertyObject: a name, a context
 * type, and separate switches for required, unique, range and string comparison checks, each with
 * its own parameters. The owning property creates rules with GetNewRule, links them with AddRule
 * and deletes them along with itself. The class only stores these settings; nothing in it
 * evaluates them.
 */
using System;
using System.ComponentModel;

using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;
using DevExpress.Persistent.Validation;
using QuabeRa.Core.Enums;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.BusinessObjects
{
    [DesignerObject]
    [MemberDesignTimeVisibility(false)]
    [OptimisticLocking(false)]
    [Browsable(false)]
    [Custom("Caption", "Property Rule")]
    public class RestFormPropertyRuleObject : CalneMex, IPropertyRule
    {
        string _RuleName;
        RuleContextType _RuleType;

        bool _Required;
        bool _RuleUnique;
        bool _RuleRange;
        int _RuleRangeMinimum;
        int _RuleRangeMaximum;
        bool _RuleStringComparison;

        StringComparisonType _StringComparison;
        string _StringComparisonText;

        RestFormPropertyObject _Property;

        public RestFormPropertyRuleObject(Session session) : base(session) { }

        public string RuleName
        {
            get
            {
                return _RuleName;
            }
            set
            {
                SetPropertyValue("RuleName", ref _RuleName, value);
            }
        }
        public RuleContextType RuleType
        {
            get
            {
                return _RuleType;
            }
            set
            {
                SetPropertyValue("RuleType", ref _RuleType, value);
            }
        }
        /// <summary>
        /// Read-only and computed on each read from RuleType through the GetDescription extension.
        /// It has no backing field, so it follows RuleType but raises no change notification of its
        /// own.
        /// </summary>
        public string RuleTypeDescription
        {
            get
            {
                return _RuleType.GetDescription();
            }
        }
        /// <summary>
        /// Required, RuleUnique, RuleRange and RuleStringComparison are independent booleans: any
        /// mix of them can be on at once, and each switch's parameters are stored whether it is on
        /// or not.
        /// </summary>
        public bool Required
        {
            get
            {
                return _Required;
            }
            set
            {
                SetPropertyValue("Required", ref _Required, value);
            }
        }
        public bool RuleUnique
        {
            get
            {
                return _RuleUnique;
            }
            set
            {
                SetPropertyValue("RuleUnique", ref _RuleUnique, value);
            }
        }
        public bool RuleRange
        {
            get
            {
                return _RuleRange;
            }
            set
            {
                SetPropertyValue("RuleRange", ref _RuleRange, value);
            }
        }
        /// <summary>
        /// Any int pair is stored as given, and this class does not relate the minimum to the
        /// maximum. Both default to 0, so a range switched on without values spans 0 to 0.
        /// </summary>
        public int RuleRangeMinimum
        {
            get
            {
                return _RuleRangeMinimum;
            }
            set
            {
                SetPropertyValue("RuleRangeMinimum", ref _RuleRangeMinimum, value);
            }
        }
        public int RuleRangeMaximum
        {
            get
            {
                return _RuleRangeMaximum;
            }
            set
            {
                SetPropertyValue("RuleRangeMaximum", ref _RuleRangeMaximum, value);
            }
        }
        public bool RuleStringComparison
        {
            get
            {
                return _RuleStringComparison;
            }
            set
            {
                SetPropertyValue("RuleStringComparison", ref _RuleStringComparison, value);
            }
        }
        public StringComparisonType StringComparison
        {
            get
            {
                return _StringComparison;
            }
            set
            {
                SetPropertyValue("StringComparison", ref _StringComparison, value);
            }
        }
        public string StringComparisonText
        {
            get
            {
                return _StringComparisonText;
            }
            set
            {
                SetPropertyValue("StringComparisonText", ref _StringComparisonText, value);
            }
        }
        /// <summary>
        /// Pairs with RestFormPropertyObject.Rules by name; AddRule and RemoveRule on the owner set
        /// and clear this reference.
        /// </summary>
        [Association("RestProperty-RestRules")]
        public RestFormPropertyObject Property
        {
            get
            {
                return _Property;
            }
            set
            {
                SetPropertyValue("Property", ref _Property, value);
            }
        }
    }
}

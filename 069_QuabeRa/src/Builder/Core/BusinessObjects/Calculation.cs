/*
 * Persists one named calculation attached to a BO: its expression text, caption, description and
 * result type, each stored through XPO setters that record changes in the session. Validation on
 * save requires a caption and a name, and it rejects a second calculation with the same name on
 * the same BO.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo.DB;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// Uniqueness is checked on the pair, so two BOs may each own a calculation called Total, but
    /// one BO may not have two.
    /// </summary>
    [RuleCombinationOfPropertiesIsUnique("CalcNameUnique", DefaultContexts.Save, "CalcName, BO")]
    public class Calculation : CalneMex
    {
       /// <summary>
       /// Each member's Description holds a .NET type name: Numeric maps to Int32 and Text to
       /// String, while Decimal, Percentage and Currency all map to Decimal and differ only in the
       /// member chosen.
       /// </summary>
       public enum FieldTypes
       {
           [Description("Int32")]Numeric,
           [Description("Decimal")]Decimal,
           [Description("Decimal")]Percentage,
           [Description("Decimal")]Currency,
           [Description("String")]Text
       }

        private string _Expression;
        private string _Description;
        private string _CaptionName;
        private string _CalcName;
        private FieldTypes _PropertyType;
        private BO _BO;

        public Calculation(Session session) : base(session) { }

       
        /// <summary>
        /// Unlimited size lets the expression exceed the default string column length, and the
        /// Custom attribute routes editing to CalculationExpressionEditor.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Custom("PropertyEditorType", "QuabeRa.Core.PropertyEditor.CalculationExpressionEditor")]
        public string Expression
        {
            get { return _Expression; }
            set { SetPropertyValue("Expression", ref _Expression, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return _Description; }
            set { SetPropertyValue("Description", ref _Description, value); }
        }

        [RuleRequiredField("Calculation caption required", DefaultContexts.Save, "A caption is required!")]
        public string CaptionName
        {
            get { return _CaptionName; }
            set { SetPropertyValue("CaptionName", ref _CaptionName, value); }
        }

        [RuleRequiredField("Calculation name required", DefaultContexts.Save, "A Calculation Name is required!")]
        public string CalcName
        {
            get { return _CalcName; }
            set { SetPropertyValue("CalcName", ref _CalcName, value); }
        }

        public FieldTypes PropertyType
        {
            get { return _PropertyType; }
            set { SetPropertyValue("PropertyType", ref _PropertyType, value); }
        }       

        /// <summary>
        /// Links the calculation to its owning BO through the association named BO-Calculations.
        /// </summary>
        [Association("BO-Calculations")]
        public BO BO
        {
            get { return _BO; }
            set { SetPropertyValue("BO", ref _BO, value); }
        }

       
    }
}

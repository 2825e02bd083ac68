/*
 * Holds one calculated field of a business object as a persisted XPO record. It stores an
 * expression string, a caption, a free-text description and the kind of value the field yields,
 * and it is linked to its owning BO through the "BO-Calculations" association. Every setter goes
 * through SetPropertyValue, so XPO sees each change and raises property-changed notifications. On
 * save, validation requires CaptionName and CalcName and rejects a value another Calculation
 * already uses. The Guid key and the ToString behaviour come from the CalneMex base.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

namespace QuabeRa.Builder.Core.BusinessObjects{
	
	
	/// <summary>
	/// A class that represents a field that can contain data of a certain type 
    /// where that field is calculated according to a set expression.
	/// </summary>
	public class Calculation : CalneMex{
		
		private string _Expression;
		private string _Description;
		private string _CaptionName;
		private string _CalcName;
		private FieldTypes _PropertyType;
		
		private BO _BO;
		
		public Calculation (Session session) : base(session) { }
		
		[Custom("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.CalculationExpressionEditor")]
		[Size(SizeAttribute.Unlimited)]
		public string Expression{
			get { return _Expression; }
			set { SetPropertyValue("Expression", ref _Expression, value); }
		}
		
		[Size(SizeAttribute.Unlimited)]
		public string Description{
			get { return _Description; }
			set { SetPropertyValue("Description", ref _Description, value); }
		}
		
		[RuleRequiredField("Calculation caption required",DefaultContexts.Save,"A caption is required!"),
        RuleUniqueValue("Calculation caption must be unique",DefaultContexts.Save,"Caption already exists!")]
		public string CaptionName{
			get { return _CaptionName; }
			set { SetPropertyValue("CaptionName", ref _CaptionName, value); }
		}
		
		[RuleUniqueValue("Calculation name must be unique",DefaultContexts.Save,"Calculation Name already exists!"),
		RuleRequiredField("Calculation name required",DefaultContexts.Save,"A Calculation Name is required!")]
		public string CalcName{
			get { return _CalcName; }
			set { SetPropertyValue("CalcName", ref _CalcName, value); }
		}
				
		public FieldTypes PropertyType{
			get { return _PropertyType; }
			set { SetPropertyValue("PropertyType", ref _PropertyType, value); }
		}
		
		[Association("BO-Calculations")]
		public BO BO{
			get { return _BO; }
			set { SetPropertyValue("BO", ref _BO, value); }
		}
			
		/// <summary>
		/// Each Description names the .NET type that kind maps to. Decimal, Percentage and Currency
		/// all say "Decimal", so the description alone cannot tell those three apart.
		/// </summary>
		public enum FieldTypes{
			[Description("Int32")]
			Numeric,
			[Description("Decimal")]
			Decimal,
			[Description("Decimal")]
			Percentage,
			[Description("Decimal")]
			Currency,
			[Description("String")]
			Text
		}		
	}
}

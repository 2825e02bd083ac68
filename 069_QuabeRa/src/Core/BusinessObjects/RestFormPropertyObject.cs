/*
 * Describes one field of a REST form: its JSON name and converter, caption, editor kind, and
 * visibility in grid, lookup and detail views. It also holds an optional calculated expression and
 * the form it belongs to. Validation rules and selectable items hang off it as aggregated child
 * collections, so they are deleted with it. Callers that only see the interfaces create a rule
 * with GetNewRule and attach it with AddRule, because the interface's Rules list is a copy. New
 * objects start visible everywhere through AfterConstruction.
 */
using System.ComponentModel;
using System.Linq;

using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Enums;
using System.Collections.Generic;

namespace QuabeRa.Core.BusinessObjects
{
    [DesignerObject]
    [MemberDesignTimeVisibility(false)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    public class RestFormPropertyObject : CalneMex, IRestPropertyEditor
    {
        #region General Properties
        /// <summary>
        /// Field initializers give false for every flag, but AfterConstruction turns IsVisible and
        /// the three VisibleIn flags on for newly created objects. Objects loaded from the database
        /// keep their stored values.
        /// </summary>
        bool isKey = false;
        bool isRequired = false;
        bool defaultProperty = false;
        bool isVisible = false;

        string _PropertyDescription;
        string _PropertyCaption;
        string _JsonName;
        string _JsonConverterName;
        string _PropertyName;
        bool _VisibleInList = false;
        bool _VisibleInListLookup = false;
        bool _VisibleInDetail = false;
        PropertyEditorType _PropertyEditor;
        string _CalcExpression;
        CalcPropertyTypes _PropertyType;
        RestFormObject _Form;

        public RestFormPropertyObject(Session session) : base(session) { }

        public bool IsKey
        {
            get
            {
                return isKey;
            }
            set
            {
                SetPropertyValue("IsKey", ref isKey, value);
            }
        }

        /// <summary>
        /// ToolTipTitle and ToolTip are plain auto-properties that bypass SetPropertyValue, so
        /// assigning them raises no change notification, unlike every other property here.
        /// </summary>
        public string ToolTipTitle { get; set; }

        public string ToolTip { get; set; }
        public bool IsRequired
        {
            get
            {
                return isRequired;
            }
            set
            {
                SetPropertyValue("IsRequired", ref isRequired, value);
            }
        }
        public bool DefaultProperty
        {
            get
            {
                return defaultProperty;
            }
            set
            {
                SetPropertyValue("DefaultProperty", ref defaultProperty, value);
            }
        }
        public bool IsVisible
        {
            get
            {
                return isVisible;
            }
            set
            {
                SetPropertyValue("IsVisible", ref isVisible, value);
            }
        }
        /// <summary>
        /// Size(-1) makes the column unlimited in length, so text longer than XPO's default of 100
        /// characters is kept; CalcExpression below uses the same setting.
        /// </summary>
        [Size(-1)]
        public string PropertyDescription
        {
            get
            {
                return _PropertyDescription;
            }
            set
            {
                SetPropertyValue("PropertyDescription", ref _PropertyDescription, value);
            }
        }
        /// <summary>
        /// These required-field rules apply only in the Save context, so an empty caption, JSON
        /// name or property name blocks saving but not editing.
        /// </summary>
        [RuleRequiredField("Rest Property caption required rule.", DefaultContexts.Save, "A caption is required!")]
        public string PropertyCaption
        {
            get
            {
                return _PropertyCaption;
            }
            set
            {
                SetPropertyValue("PropertyCaption", ref _PropertyCaption, value);
            }
        }
        [RuleRequiredField("Rest Json name required rule.", DefaultContexts.Save, "A Json name is required!")]
        public string JsonName
        {
            get
            {
                return _JsonName;
            }
            set
            {
                SetPropertyValue("JsonName", ref _JsonName, value);
            }
        }
        public string JsonConverterName
        {
            get
            {
                return _JsonConverterName;
            }
            set
            {
                SetPropertyValue("JsonConverterName", ref _JsonConverterName, value);
            }
        }
        [RuleRequiredField("Rest Editor name required rule.", DefaultContexts.Save, "A caption is required!")]
        public string PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                SetPropertyValue("PropertyName", ref _PropertyName, value);
            }
        }
        /// <summary>
        /// These three flags are hidden from list and lookup views of this object itself and take
        /// the captions given by the Custom attribute.
        /// </summary>
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Custom("Caption", "Grid Visibility")]
        public bool VisibleInList
        {
            get
            {
                return _VisibleInList;
            }
            set
            {
                SetPropertyValue("VisibleInList", ref _VisibleInList, value);
            }
        }
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Custom("Caption", "Lookup Visibility")]
        public bool VisibleInListLookup
        {
            get
            {
                return _VisibleInListLookup;
            }
            set
            {
                SetPropertyValue("VisibleInListLookup", ref _VisibleInListLookup, value);
            }
        }
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Custom("Caption", "Detail Visibility")]
        public bool VisibleInDetail
        {
            get
            {
                return _VisibleInDetail;
            }
            set
            {
                SetPropertyValue("VisibleInDetail", ref _VisibleInDetail, value);
            }
        }
        public PropertyEditorType PropertyEditor
        {
            get
            {
                return _PropertyEditor;
            }
            set
            {
                SetPropertyValue("PropertyEditor", ref _PropertyEditor, value);
            }
        }
        [Size(-1)]
        public string CalcExpression
        {
            get
            {
                return _CalcExpression;
            }
            set
            {
                SetPropertyValue("CalcExpression", ref _CalcExpression, value);
            }
        }
        public CalcPropertyTypes PropertyType
        {
            get
            {
                return _PropertyType;
            }
            set
            {
                SetPropertyValue("PropertyType", ref _PropertyType, value);
            }
        }
        /// <summary>
        /// Pairs with the form's property collection by this name; setting Form adds this property
        /// to that form's list.
        /// </summary>
        [Association("RestForm-RestProperties")]
        public RestFormObject Form
        {
            get
            {
                return _Form;
            }
            set
            {
                SetPropertyValue("Form", ref _Form, value);
            }
        }
        /// <summary>
        /// Exposes the same owner typed as IForm, so code working through IPropertyEditor gets the
        /// form without referring to RestFormObject.
        /// </summary>
        IForm IPropertyEditor.Form { get { return Form; } }
        #endregion
        #region Property Rules
        /// <summary>
        /// Aggregated: rules are owned by this property and are deleted together with it.
        /// </summary>
        [Association("RestProperty-RestRules"), Aggregated]
        public XPCollection<RestFormPropertyRuleObject> Rules
        {
            get
            {
                return GetCollection<RestFormPropertyRuleObject>("Rules");
            }
        }
        /// <summary>
        /// Builds a new list by copying Rules on every read. Adding to or removing from that list
        /// leaves the stored collection unchanged, so changes must go through AddRule and
        /// RemoveRule.
        /// </summary>
        IList<IPropertyRule> IPropertyEditorRule.Rules { get { return Rules.ToList<IPropertyRule>(); } }

        /// <summary>
        /// Creates the rule in this property's own session, so it can be added to Rules. The new
        /// rule is not linked yet; AddRule links it.
        /// </summary>
        public IPropertyRule GetNewRule()
        {
            return GetNewRule(Session);
        }
        /// <summary>
        /// The rule belongs to whichever session is passed in and has no Property set until it is
        /// added.
        /// </summary>
        public IPropertyRule GetNewRule(Session session)
        {
            return new RestFormPropertyRuleObject(session);
        }
        /// <summary>
        /// Only RestFormPropertyRuleObject instances are added; any other IPropertyRule is ignored
        /// without error. Adding to the association collection also sets the rule's Property to
        /// this object.
        /// </summary>
        public void AddRule(IPropertyRule rule)
        {
            if (rule is RestFormPropertyRuleObject) { Rules.Add((RestFormPropertyRuleObject)rule); }
        }
        /// <summary>
        /// Applies the same type filter as AddRule. Removing clears the rule's Property link but
        /// does not delete the rule object.
        /// </summary>
        public void RemoveRule(IPropertyRule rule)
        {
            if (rule is RestFormPropertyRuleObject) { Rules.Remove((RestFormPropertyRuleObject)rule); }
        }
        #endregion
        #region Property Items
        /// <summary>
        /// Shares its association name with RestFormPropertyItemObject.Property. Because the
        /// collection is aggregated, the items are deleted when this property is deleted.
        /// </summary>
        [Association("RestProperty-RestPropertyItems"), Aggregated]
        public XPCollection<RestFormPropertyItemObject> PropertyItems
        {
            get
            {
                return GetCollection<RestFormPropertyItemObject>("PropertyItems");
            }
        }
        #endregion
        /// <summary>
        /// AfterConstruction runs when an object is first created, not when it is loaded, so these
        /// defaults never overwrite stored choices. For example, a new property starts with
        /// IsVisible true and IsKey false.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            VisibleInDetail = true;
            VisibleInList = true;
            VisibleInListLookup = true;
            IsVisible = true;
        }
    }
}

/*
 * Persists the design-time description of forms through XPO. It covers a property-editor record
 * with its validation rules and choice items, relations between two forms, licence data, data and
 * project locations, and an abstract API form that owns a collection of property editors. Most
 * values are stored through SetPropertyValue, apart from a few plain setters noted below. Child
 * collections are reached through XPO associations. The Add and Remove methods take the interface
 * types but act only when the argument is the matching concrete class, and silently do nothing
 * otherwise. New children are created in a given session or the owner's session, and must then be
 * attached with the matching Add method.
 */
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Builder;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Events;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// 表单对象
    /// </summary>
    [DesignerObject]
    [MemberDesignTimeVisibility(false)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    public class FormPropertyObject : CalneMex, IBoPropertyEditor
    {
        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="session"></param>
        public FormPropertyObject(Session session) : base(session) { }

        /// <summary>
        /// Extends the default <see cref="XPObject.AfterConstruction"/> implementation.
        /// </summary>
        public override void AfterConstruction()
        {
            // XPO calls AfterConstruction only for a newly created object, not for one loaded from
            // storage, so these three visibility defaults apply to new editors and never overwrite
            // stored values; DefaultProperty and IsKey stay false.
            base.AfterConstruction();
            this.VisibleInDetail = true;
            this.VisibleInList = true;
            this.VisibleInListLookup = true;

        }


        private string _PropertyDescription;
        /// <summary>
        /// Size(-1) makes the column unlimited in length, so long descriptions are not cut to the
        /// default string size.
        /// </summary>
        [Size(-1)]
        public string PropertyDescription
        {
            get { return _PropertyDescription; }
            set { SetPropertyValue(nameof(PropertyDescription), ref _PropertyDescription, value); }
        }

        private string _PropertyCaption;
        /// <summary>
        /// Validation in the Save context fails while the caption is null or empty, so the object
        /// cannot be saved through validation without one.
        /// </summary>
        [RuleRequiredField("Property caption required rule.", DefaultContexts.Save, "A caption is required!")]
        public string PropertyCaption
        {
            get { return _PropertyCaption; }
            set { SetPropertyValue(nameof(PropertyCaption), ref _PropertyCaption, value); }
        }

        private string _PropertyName;
        /// <summary>
        /// Same Save-context check for the property name; both this and the caption must be filled
        /// before a validated save succeeds.
        /// </summary>
        [RuleRequiredField("Editor name required rule.", DefaultContexts.Save, "A caption is required!")]
        public string PropertyName
        {
            get { return _PropertyName; }
            set { SetPropertyValue(nameof(PropertyName), ref _PropertyName, value); }
        }

        private bool _DefaultProperty;
        /// <summary>
        /// Hidden from list and lookup views, so the flag is only shown in detail views.
        /// </summary>
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        public bool DefaultProperty
        {
            get { return _DefaultProperty; }
            set { SetPropertyValue(nameof(DefaultProperty), ref _DefaultProperty, value); }
        }

        private bool _VisibleInList;
        /// <summary>
        /// The Custom Caption attribute relabels this flag in the UI as Grid Visibility; it is one
        /// of the three flags set to true for new objects.
        /// </summary>
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Custom("Caption", "Grid Visibility")]
        public bool VisibleInList
        {
            get { return _VisibleInList; }
            set { SetPropertyValue(nameof(VisibleInList), ref _VisibleInList, value); }
        }

        private bool _VisibleInListLookup;
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Custom("Caption", "Lookup Visibility")]
        public bool VisibleInListLookup
        {
            get { return _VisibleInListLookup; }
            set { SetPropertyValue(nameof(VisibleInListLookup), ref _VisibleInListLookup, value); }
        }


        private bool _VisibleInDetail;
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Custom("Caption", "Detail Visibility")]
        public bool VisibleInDetail
        {
            get { return _VisibleInDetail; }
            set { SetPropertyValue(nameof(VisibleInDetail), ref _VisibleInDetail, value); }
        }

        private bool _IsKey;
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Custom("Caption", "IsKey")]
        public bool IsKey
        {
            get { return _IsKey; }
            set { SetPropertyValue(nameof(IsKey), ref _IsKey, value); }
        }

        /// <summary>
        /// ToolTipTitle and ToolTip are plain auto-properties, so assigning them bypasses
        /// SetPropertyValue and raises no change notification.
        /// </summary>
        public string ToolTipTitle { get; set; }

        public string ToolTip { get; set; }

        private PropertyEditorType _PropertyEditor;
        public PropertyEditorType PropertyEditor
        {
            get { return _PropertyEditor; }
            set { SetPropertyValue(nameof(PropertyEditor), ref _PropertyEditor, value); }
        }

        private string _CalcExpression;
        /// <summary>
        /// Unlimited length so a full calculation expression fits in the column.
        /// </summary>
        [Size(-1)]
        public string CalcExpression
        {
            get { return _CalcExpression; }
            set { SetPropertyValue(nameof(CalcExpression), ref _CalcExpression, value); }
        }

        private CalcPropertyTypes _PropertyType;
        public CalcPropertyTypes PropertyType
        {
            get { return _PropertyType; }
            set { SetPropertyValue(nameof(PropertyType), ref _PropertyType, value); }
        }

        private FormObject _Form;
        /// <summary>
        /// One end of the Form-Properties association; assigning a form adds this object to the
        /// matching collection on the form side, and clearing it removes it.
        /// </summary>
        [Association("Form-Properties")]
        public FormObject Form
        {
            get { return _Form; }
            set { SetPropertyValue(nameof(Form), ref _Form, value); }
        }
        /// <summary>
        /// Explicit implementation returns the same FormObject typed as IForm; it has no setter, so
        /// the form can only be changed through the concrete property.
        /// </summary>
        IForm IPropertyEditor.Form => this.Form;


        /// <summary>
        /// Aggregated makes the rules part of this object: they are saved with it and deleted when
        /// it is deleted. Adding a rule here also sets the rule's Property reference to this
        /// object.
        /// </summary>
        [Association("Property-Rules"), Aggregated]
        public XPCollection<FormPropertyRuleObject> Rules => this.GetCollection<FormPropertyRuleObject>("Rules");

        /// <summary>
        /// The interface view runs ToList on the collection on every read and returns the current
        /// rules as IPropertyRule; use AddRule and RemoveRule to change the stored set.
        /// </summary>
        System.Collections.Generic.IList<IPropertyRule> IPropertyEditorRule.Rules => this.Rules.ToList<IPropertyRule>();

        /// <summary>
        /// Creates the rule in this object's own session so it can later be associated with it. The
        /// new rule is not attached: a caller must pass it to AddRule, otherwise it belongs to no
        /// property.
        /// </summary>
        public IPropertyRule GetNewRule() => this.GetNewRule(this.Session);
        /// <summary>
        /// With another session the rule can only be associated with a property from that same
        /// session, since XPO does not link objects across sessions.
        /// </summary>
        public IPropertyRule GetNewRule(Session session) => new FormPropertyRuleObject(session);

        /// <summary>
        /// Only FormPropertyRuleObject instances are accepted; any other IPropertyRule
        /// implementation, and null, fail the type test, so the call then does nothing and reports
        /// no error.
        /// </summary>
        public void AddRule(IPropertyRule rule)
        {
            if (rule is FormPropertyRuleObject)
                this.Rules.Add((FormPropertyRuleObject)rule);
        }

        /// <summary>
        /// Mirrors AddRule: the rule leaves the association only when it is a
        /// FormPropertyRuleObject; other types and null are ignored.
        /// </summary>
        public void RemoveRule(IPropertyRule rule)
        {
            if (rule is FormPropertyRuleObject)
                this.Rules.Remove((FormPropertyRuleObject)rule);
        }



        /// <summary>
        /// Choice items for this editor, also aggregated, so they are saved and deleted together
        /// with this property.
        /// </summary>
        [Association("Property-PropertyItems"), Aggregated]
        public XPCollection<FormPropertyItemObject> PropertyItems => this.GetCollection<FormPropertyItemObject>("PropertyItems");

        System.Collections.Generic.IList<IPropertyEditorItem> IPropertyItems.PropertyItems => this.PropertyItems.ToList<IPropertyEditorItem>();

        /// <summary>
        /// As with GetNewRule, the item is only created in the given session and stays unattached
        /// until AddPropertyItem is called; there is no parameterless overload here.
        /// </summary>
        public IPropertyEditorItem GetNewItem(Session session) => new FormPropertyItemObject(session);

        /// <summary>
        /// Accepts only FormPropertyItemObject; other item types and null are skipped silently.
        /// </summary>
        public void AddPropertyItem(IPropertyEditorItem item)
        {
            if (item is FormPropertyItemObject)
                this.PropertyItems.Add((FormPropertyItemObject)item);
        }

        public void RemovePropertyItem(IPropertyEditorItem item)
        {
            if (item is FormPropertyItemObject)
                this.PropertyItems.Remove((FormPropertyItemObject)item);
        }

        /// <summary>
        /// IPropertyItems.Save and Delete act on this property object as a whole, forwarding to the
        /// inherited XPO methods.
        /// </summary>
        void IPropertyItems.Save() => this.Save();
        void IPropertyItems.Delete() => this.Delete();

        /// <summary>
        /// IDataObject members forward to the inherited XPO Reload, IsDeleted and Delete; the same
        /// three forwarding lines appear in each data class below.
        /// </summary>
        void IDataObject.Reload() => this.Reload();
        bool IDataObject.IsDeleted => this.IsDeleted;
        void IDataObject.Delete() => this.Delete();
    }


    /// <summary>
    /// One selectable value of a property editor, pairing a displayed Caption with a stored
    /// ItemValue. DeferredDeletion(false) makes Delete remove the row physically instead of marking
    /// it deleted, and OptimisticLocking(false) means concurrent saves are not checked against each
    /// other.
    /// </summary>
    [DesignerObject]
    [MemberDesignTimeVisibility(false)]
    [OptimisticLocking(false)]
    [Browsable(false)]
    [DeferredDeletion(false)]
    public class FormPropertyItemObject : CalneMex, IPropertyEditorItem, IDataObject, IPropertyItem
    {
        public FormPropertyItemObject(Session session) : base(session) { }

        private string _Caption;
        public string Caption
        {
            get { return _Caption; }
            set { SetPropertyValue(nameof(Caption), ref _Caption, value); }
        }

        /// <summary>
        /// Stored as text whatever the editor type, so a typed value has to be converted by whoever
        /// reads it.
        /// </summary>
        private string _ItemValue;
        public string ItemValue
        {
            get { return _ItemValue; }
            set { SetPropertyValue(nameof(ItemValue), ref _ItemValue, value); }
        }

        private FormPropertyObject _Property;
        /// <summary>
        /// Back-reference of the Property-PropertyItems association; assigning it adds the item to
        /// that property's PropertyItems collection.
        /// </summary>
        [Association("Property-PropertyItems")]
        public FormPropertyObject Property
        {
            get { return _Property; }
            set { SetPropertyValue(nameof(Property), ref _Property, value); }
        }

        void IDataObject.Reload() => this.Reload();
        bool IDataObject.IsDeleted => this.IsDeleted;
        void IDataObject.Delete() => this.Delete();
    }


    /// <summary>
    /// One validation rule attached to a property editor. The switches Required, RuleUnique,
    /// RuleRange and RuleStringComparison are stored side by side with their parameters; this class
    /// only keeps the values and does not evaluate them. The Custom attribute gives the class the
    /// UI caption Property Rule.
    /// </summary>
    [DesignerObject]
    [MemberDesignTimeVisibility(false)]
    [OptimisticLocking(false)]
    [Browsable(false)]
    [Custom("Caption", "Property Rule")]
    public class FormPropertyRuleObject : CalneMex, IPropertyRule, IDataObject
    {
        public FormPropertyRuleObject(Session session) : base(session) { }

        private string _RuleName;
        public string RuleName
        {
            get { return _RuleName; }
            set { SetPropertyValue(nameof(RuleName), ref _RuleName, value); }
        }

        private RuleContextType _RuleType;
        public RuleContextType RuleType
        {
            get { return _RuleType; }
            set { SetPropertyValue(nameof(RuleType), ref _RuleType, value); }
        }

        /// <summary>
        /// Computed from RuleType on every read through GetDescription; being getter-only, it is
        /// not stored as a column by XPO.
        /// </summary>
        public string RuleTypeDescription => this.RuleType.GetDescription();

        private bool _Required;
        public bool Required
        {
            get { return _Required; }
            set { SetPropertyValue(nameof(Required), ref _Required, value); }
        }

        private bool _RuleUnique;
        public bool RuleUnique
        {
            get { return _RuleUnique; }
            set { SetPropertyValue(nameof(RuleUnique), ref _RuleUnique, value); }
        }

        private bool _RuleRange;
        public bool RuleRange
        {
            get { return _RuleRange; }
            set { SetPropertyValue(nameof(RuleRange), ref _RuleRange, value); }
        }

        /// <summary>
        /// RuleRangeMinimum and RuleRangeMaximum are plain integers that default to 0 and are
        /// stored exactly as set; this class does not compare them with each other.
        /// </summary>
        private int _RuleRangeMinimum;
        public int RuleRangeMinimum
        {
            get { return _RuleRangeMinimum; }
            set { SetPropertyValue(nameof(RuleRangeMinimum), ref _RuleRangeMinimum, value); }
        }

        private int _RuleRangeMaximum;
        public int RuleRangeMaximum
        {
            get { return _RuleRangeMaximum; }
            set { SetPropertyValue(nameof(RuleRangeMaximum), ref _RuleRangeMaximum, value); }
        }

        private bool _RuleStringComparison;
        public bool RuleStringComparison
        {
            get { return _RuleStringComparison; }
            set { SetPropertyValue(nameof(RuleStringComparison), ref _RuleStringComparison, value); }
        }

        /// <summary>
        /// StringComparison selects the comparison kind and StringComparisonText holds the text
        /// used with it; RuleStringComparison is the switch stored alongside them.
        /// </summary>
        private StringComparisonType _StringComparison;
        public StringComparisonType StringComparison
        {
            get { return _StringComparison; }
            set { SetPropertyValue(nameof(StringComparison), ref _StringComparison, value); }
        }

        private string _StringComparisonText;
        public string StringComparisonText
        {
            get { return _StringComparisonText; }
            set { SetPropertyValue(nameof(StringComparisonText), ref _StringComparisonText, value); }
        }

        private FormPropertyObject _Property;
        /// <summary>
        /// Back-reference of the Property-Rules association; assigning it places the rule into that
        /// property's Rules collection.
        /// </summary>
        [Association("Property-Rules")]
        public FormPropertyObject Property
        {
            get { return _Property; }
            set { SetPropertyValue(nameof(Property), ref _Property, value); }
        }
        void IDataObject.Reload() => this.Reload();
        bool IDataObject.IsDeleted => this.IsDeleted;
        void IDataObject.Delete() => this.Delete();
    }


    /// <summary>
    /// Links two forms as parent and child with a relation kind, and belongs to a software object
    /// and a data project through associations. ParentForm and ChildForm carry no Association
    /// attribute, so they are plain references and the forms keep no collection of their relations.
    /// </summary>
    [DesignerObject]
    [MemberDesignTimeVisibility(false)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    [DeferredDeletion(false)]
    public class FormRelationObject : CalneMex, IRelationship, IDataObject
    {
        public FormRelationObject(Session session) : base(session) { }

        private string _RelationName;
        public string RelationName
        {
            get { return _RelationName; }
            set { SetPropertyValue(nameof(RelationName), ref _RelationName, value); }
        }

        private RelationTypes _RelationalType;
        public RelationTypes RelationalType
        {
            get { return _RelationalType; }
            set { SetPropertyValue(nameof(RelationalType), ref _RelationalType, value); }
        }

        private FormObject _ParentForm;
        public FormObject ParentForm
        {
            get { return _ParentForm; }
            set { SetPropertyValue(nameof(ParentForm), ref _ParentForm, value); }
        }
        /// <summary>
        /// The interface setter casts to FormObject: null passes through and clears the parent,
        /// while any other IForm implementation throws InvalidCastException.
        /// </summary>
        IForm IRelationship.ParentForm { get => this.ParentForm; set => this.ParentForm = (FormObject)value; }

        private FormObject _ChildForm;
        public FormObject ChildForm
        {
            get { return _ChildForm; }
            set { SetPropertyValue(nameof(ChildForm), ref _ChildForm, value); }
        }
        /// <summary>
        /// Same cast rule as ParentForm: only a FormObject or null can be assigned through
        /// IRelationship.
        /// </summary>
        IForm IRelationship.ChildForm { get => this.ChildForm; set => this.ChildForm = (FormObject)value; }


        private SoftwareObject _Software;
        /// <summary>
        /// ImmediatePostData makes an XAF editor post a change of Software at once instead of
        /// waiting for focus to leave, so values that depend on it refresh immediately.
        /// </summary>
        [Association("Software-FormRelations"), ImmediatePostData()]
        public SoftwareObject Software
        {
            get { return _Software; }
            set { SetPropertyValue(nameof(Software), ref _Software, value); }
        }

        private DataProjectObject _DataProject;
        [Association("DataProject-FormRelations")]
        public DataProjectObject DataProject
        {
            get { return _DataProject; }
            set { SetPropertyValue(nameof(DataProject), ref _DataProject, value); }
        }

        void IDataObject.Reload() => this.Reload();
        bool IDataObject.IsDeleted => this.IsDeleted;
        void IDataObject.Delete() => this.Delete();
    }


    /// <summary>
    /// Stores licence and trial fields; every stored property is Browsable(false) and hidden from
    /// list and lookup views, so none of them shows in generated UI.
    /// </summary>
    [DesignerObject]
    public class LicenseObject : CalneMex, ILicense
    {

        public LicenseObject(Session session) : base(session) { }

        private string _LicenseUrl;
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Size(-1)]
        [Browsable(false)]
        public string LicenseUrl
        {
            get { return _LicenseUrl; }
            set { SetPropertyValue(nameof(LicenseUrl), ref _LicenseUrl, value); }
        }

        private string _SoftwareName;
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Browsable(false)]
        [Size(100)]
        public string SoftwareName
        {
            get { return _SoftwareName; }
            set { SetPropertyValue(nameof(SoftwareName), ref _SoftwareName, value); }
        }

        private string _ActivationSerial;
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Browsable(false)]
        [Size(100)]
        public string ActivationSerial
        {
            get { return _ActivationSerial; }
            set { SetPropertyValue(nameof(ActivationSerial), ref _ActivationSerial, value); }
        }

        private string _TrialHTML;
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Size(-1)]
        [Browsable(false)]
        public string TrialHTML
        {
            get { return _TrialHTML; }
            set { SetPropertyValue(nameof(TrialHTML), ref _TrialHTML, value); }
        }

        private int _TrialPeriodDays;
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Browsable(false)]
        public int TrialPeriodDays
        {
            get { return _TrialPeriodDays; }
            set { SetPropertyValue(nameof(TrialPeriodDays), ref _TrialPeriodDays, value); }
        }

        private string _SerialNumber;
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Browsable(false)]
        [Size(100)]
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { SetPropertyValue(nameof(SerialNumber), ref _SerialNumber, value); }
        }

        /// <summary>
        /// DateTime defaults to DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _LastLicenseDate;
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Browsable(false)]
        public DateTime LastLicenseDate
        {
            get { return _LastLicenseDate; }
            set { SetPropertyValue(nameof(LastLicenseDate), ref _LastLicenseDate, value); }
        }

        private int _Attempts;
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Browsable(false)]
        public int Attempts
        {
            get { return _Attempts; }
            // The setter writes the field directly, unlike the other properties, so changing
            // Attempts raises no change notification.
            set { _Attempts = value; }
        }
    }
    /// <summary>
    /// Derives directly from XPObject rather than CalneMex, so it gets an integer Oid and
    /// none of the shared base behaviour.
    /// </summary>
    [ImageName("QuabeRa")]
    [OptimisticLocking(false)]
    public class Datalocation : XPObject
    {
        /// <summary>
        /// The parameterless constructor uses XPObject's default constructor, which binds the
        /// object to XPO's default session rather than to a session passed in.
        /// </summary>
        public Datalocation() { }
        public Datalocation(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// Only calls the base; no defaults are set for new instances.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        private string _SoftwareName;
        public string SoftwareName
        {
            get { return _SoftwareName; }
            set { SetPropertyValue(nameof(SoftwareName), ref _SoftwareName, value); }
        }

        private string _Location;
        /// <summary>
        /// Location and Description are unlimited in length, so long paths and texts are stored in
        /// full.
        /// </summary>
        [Size(-1)]
        public string Location
        {
            get { return _Location; }
            set { SetPropertyValue(nameof(Location), ref _Location, value); }
        }

        private string _Description;
        [Size(-1)]
        public string Description
        {
            get { return _Description; }
            set { SetPropertyValue(nameof(Description), ref _Description, value); }
        }
        private string _Category;
        public string Category
        {
            get { return _Category; }
            set { SetPropertyValue(nameof(Category), ref _Category, value); }
        }
    }

    /// <summary>
    /// Project record hidden from the UI by Browsable(false); it keeps Location, Description and
    /// Category like Datalocation, with Name in place of SoftwareName.
    /// </summary>
    [MemberDesignTimeVisibility(false)]
    [OptimisticLocking(false)]
    [Browsable(false)]
    public class ProjectObject : CalneMex
    {
        public ProjectObject() { }
        public ProjectObject(Session session)
            : base(session)
        {
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { SetPropertyValue(nameof(Name), ref _Name, value); }
        }

        private string _Location;
        [Size(-1)]
        public string Location
        {
            get { return _Location; }
            set { SetPropertyValue(nameof(Location), ref _Location, value); }
        }

        private string _Description;
        [Size(-1)]
        public string Description
        {
            get { return _Description; }
            set { SetPropertyValue(nameof(Description), ref _Description, value); }
        }
        private string _Category;
        /// <summary>
        /// Category uses a plain field setter, so assignments skip SetPropertyValue and raise no
        /// change notification.
        /// </summary>
        public string Category { get => _Category; set => _Category = value; }
    }
    /// <summary>
    /// Api表单对象
    /// </summary>
    public abstract class ApiFormObjectBase : CalneMex, INavigationItem
    {
        /// <summary>
        /// Api表单对象
        /// </summary>
        /// <param name="session"></param>
        public ApiFormObjectBase(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// For new objects only, all three Allow flags start true; ShowListDetail keeps its default
        /// false.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            AllowDelete = true;
            AllowNew = true;
            AllowSave = true;
        }

        #region Properties

        private bool allowSave;
        public bool AllowSave
        {
            get { return allowSave; }
            set { SetPropertyValue(nameof(AllowSave), ref allowSave, value); }
        }
        private bool allowNew;
        public bool AllowNew
        {
            get { return allowNew; }
            set { SetPropertyValue(nameof(AllowNew), ref allowNew, value); }
        }
        private bool allowDelete;
        public bool AllowDelete
        {
            get { return allowDelete; }
            set { SetPropertyValue(nameof(AllowDelete), ref allowDelete, value); }
        }

        private bool showListDetail;
        public bool ShowListDetail
        {
            get { return showListDetail; }
            set { SetPropertyValue(nameof(ShowListDetail), ref showListDetail, value); }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { SetPropertyValue(nameof(Name), ref name, value); }
        }

        private string caption;
        public string Caption
        {
            get { return caption; }
            set { SetPropertyValue(nameof(Caption), ref caption, value); }
        }

        private string navigationCategory;
        public string NavigationCategory
        {
            get { return navigationCategory; }
            set { SetPropertyValue(nameof(NavigationCategory), ref navigationCategory, value); }
        }

        private string description;
        [Size(-1)]
        public string Description
        {
            get { return description; }
            set { SetPropertyValue(nameof(Description), ref description, value); }
        }
        #endregion

        #region Editors

        /// <summary>
        /// Aggregated collection of editors under the association name Form-Properties, the same
        /// name used by FormPropertyObject.Form; its members are saved and deleted with the owning
        /// form.
        /// </summary>
        [Association("Form-Properties"), Aggregated]
        public XPCollection<ApiPropertyObject> Properties
        {
            get { return GetCollection<ApiPropertyObject>(nameof(Properties)); }
        }

        /// <summary>
        /// Uses this object's own session; the default empty id creates a new editor.
        /// </summary>
        public IPropertyEditor GetNewEditor(string id = "")
        {
            return this.GetNewEditor(this.Session, id);
        }
        /// <summary>
        /// With a null or empty id, a new ApiPropertyObject is returned in the given session,
        /// unattached until AddEditor. A non-empty id is parsed with new Guid, so a malformed value
        /// throws FormatException. The lookup by Oid runs in this object's own Session, not the
        /// session argument, and FindObject returns null when nothing matches.
        /// </summary>
        public IPropertyEditor GetNewEditor(Session session, string id = "")
        {
            if (!string.IsNullOrEmpty(id))
                return this.Session.FindObject<ApiPropertyObject>(new BinaryOperator("Oid", new Guid(id)));
            else
                return new ApiPropertyObject(session);
        }

        /// <summary>
        /// Raised after an editor has been added to Properties, carrying that editor in the event
        /// arguments.
        /// </summary>
        public event PropertyEditorAddedEventHandler EditorAddedEvent;
        public void AddEditor(IPropertyEditor editor)
        {
            // Only an ApiPropertyObject is added; for any other editor or null nothing is added
            // and no event fires. The event follows the add, so handlers already see the editor in
            // Properties.
            if (editor is ApiPropertyObject)
            {
                Properties.Add((ApiPropertyObject)editor);

                if (EditorAddedEvent != null)
                    EditorAddedEvent(this, new PropertyEditorEventArgs(editor));
            }
        }

        public event PropertyEditorRemovedEventHandler EditorRemovedEvent;
        public void RemoveEditor(IPropertyEditor editor)
        {
            // Mirrors AddEditor: removal and EditorRemovedEvent happen only for ApiPropertyObject
            // instances, with the event raised after the removal.
            if (editor is ApiPropertyObject)
            {
                Properties.Remove((ApiPropertyObject)editor);

                if (EditorRemovedEvent != null)
                    EditorRemovedEvent(this, new PropertyEditorEventArgs(editor));
            }
        }

        #endregion
        /// <summary>
        /// Resolves the runtime type for this form by name, joining
        /// ClassAttributeBuilder.ClientDllName and Name with a dot; a Name of Orders gives the
        /// client DLL name followed by .Orders. Name must therefore match the generated class name
        /// exactly.
        /// </summary>
        public Type GetFormType()
        {
            return TypeExtensions.GetType($"{ClassAttributeBuilder.ClientDllName}.{this.Name}");
        }
    }

}

/*
 * Describes one field of a web data form: identity and visibility flags, captions, storage type
 * and size, editor kind, JSON formatting, a calculated expression and serialized editor options.
 * The object belongs to a WebDataFormObject and owns two aggregated child lists, value items and
 * validation rules. The interface members expose those lists through XpoList adapters that are
 * created on first use and then cached. Clone copies the field itself, then copies each child
 * item, each rule and the options collection into the new object.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo;
using QuabeRa.Core.Converters;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Converters;
using QuabeRa.Core.Collections;

namespace QuabeRa.Core.BusinessObjects;

[MemberDesignTimeVisibility(false), OptimisticLocking(false), Browsable(true)]
public class WebDataPropertyObject : CalneMex, IWebDataPropertyEditor, IDatabaseObject
{
    #region - Variables -

    /// <summary>
    /// These cached adapters back the explicit interface properties and stay null until first read.
    /// </summary>
    private ISyncList<IPropertyItem> propertyItems;

    private ISyncList<IPropertyRule> propertyRules;

    /// <summary>
    /// Every instance starts with an empty collection rather than null.
    /// </summary>
    private FormPropertyOptionCollection propertyOptions = new FormPropertyOptionCollection();

    private bool isKey;

    private bool isRequired;

    private bool defaultProperty;

    private bool isVisible;

    private string columnName;

    private string propertyName;

    private string propertyCaption;

    private string propertyDescription;

    private string _DefaultPropertyValue;

    private string _JsonConverterName;

    private string _JsonCustomFormat;

    private string size;

    private Type dbType;

    private PropertyEditorType propertyEditor;

    private string _CalcExpression;

    private CalcPropertyTypes _PropertyType;

    private WebDataFormObject form;

    private bool _VisibleInList;

    private bool _VisibleInListLookup;

    private bool _VisibleInDetail;
    #endregion

    #region - Properties -

    public bool IsKey
    {
        get => isKey;
        set => SetProperty(ref isKey, value, nameof(IsKey));
    }

    public bool IsRequired
    {
        get => isRequired;
        set => SetProperty(ref isRequired, value, nameof(IsRequired));
    }

    public bool DefaultProperty
    {
        get => defaultProperty;
        set => SetProperty(ref defaultProperty, value, nameof(DefaultProperty));
    }

    public bool IsVisible
    {
        get => isVisible;
        set => SetProperty(ref isVisible, value, nameof(IsVisible));
    }

    [Browsable(false)]
    public string ColumnName
    {
        get => columnName;
        set => SetProperty(ref columnName, value, nameof(ColumnName));
    }

    public string PropertyName
    {
        get => propertyName;
        set => SetProperty(ref propertyName, value, nameof(PropertyName));
    }

    public string PropertyCaption
    {
        get => propertyCaption;
        set => SetProperty(ref propertyCaption, value, nameof(PropertyCaption));
    }

    public string PropertyDescription
    {
        get => propertyDescription;
        set => SetProperty(ref propertyDescription, value, nameof(PropertyDescription));
    }

    public string DefaultPropertyValue
    {
        get => _DefaultPropertyValue;
        set => SetProperty(ref _DefaultPropertyValue, value, nameof(DefaultPropertyValue));
    }

    public string JsonConverterName
    {
        get => _JsonConverterName;
        set => SetProperty(ref _JsonConverterName, value, nameof(JsonConverterName));
    }

    public string JsonCustomFormat
    {
        get => _JsonCustomFormat;
        set => SetProperty(ref _JsonCustomFormat, value, nameof(JsonCustomFormat));
    }

    public string Size
    {
        get => size;
        set => SetProperty(ref size, value, nameof(Size));
    }

    /// <summary>
    /// Stored through TypeValueConverter, which converts between the Type value and its stored
    /// form.
    /// </summary>
    [ValueConverter(typeof(TypeValueConverter))]
    public Type DBType
    {
        get => dbType;
        set => SetProperty(ref dbType, value, nameof(DBType));
    }

    public PropertyEditorType PropertyEditor
    {
        get => propertyEditor;
        set => SetProperty(ref propertyEditor, value, nameof(PropertyEditor));
    }

    /// <summary>
    /// The three tooltip properties are plain auto-properties and do not go through SetProperty
    /// like the rest.
    /// </summary>
    public string ToolTipTitle { get; set; }

    public string ToolTip { get; set; }

    public string ToolTipIcon { get; set; }

    /// <summary>
    /// ObjectSerializeConverter serializes the whole collection into one column of unlimited
    /// length.
    /// </summary>
    [Size(-1)]
    [ValueConverter(typeof(ObjectSerializeConverter<FormPropertyOptionCollection>))]
    public FormPropertyOptionCollection PropertyOptions
    {
        get => propertyOptions;
        set
        {
            SetProperty(ref propertyOptions, value, nameof(PropertyOptions));
        }
    }

    [Size(-1)]
    public string CalcExpression
    {
        get => _CalcExpression;
        set => SetProperty(ref _CalcExpression, value, nameof(CalcExpression));
    }

    public CalcPropertyTypes PropertyType
    {
        get => _PropertyType;
        set => SetProperty(ref _PropertyType, value, nameof(PropertyType));
    }

    /// <summary>
    /// Explicit interface member that exposes the typed Form as IForm.
    /// </summary>
    IForm IPropertyEditor.Form => Form;

    [Association("WebDataForm-Properties")]
    public WebDataFormObject Form
    {
        get => form;
        set => SetProperty(ref form, value, nameof(Form));
    }

    /// <summary>
    /// The custom attribute supplies the caption Grid Visibility for this flag.
    /// </summary>
    [CustomAttribute("Caption", "Grid Visibility")]
    public bool VisibleInList
    {
        get => _VisibleInList;
        set => SetProperty(ref _VisibleInList, value, nameof(VisibleInList));
    }

    public bool VisibleInListLookup
    {
        get => _VisibleInListLookup;
        set => SetProperty(ref _VisibleInListLookup, value, nameof(VisibleInListLookup));
    }

    public bool VisibleInDetail
    {
        get => _VisibleInDetail;
        set => SetProperty(ref _VisibleInDetail, value, nameof(VisibleInDetail));
    }

    /// <summary>
    /// Wraps PropertyItems in an XpoList once and returns that same adapter afterwards. The typed
    /// collection remains the actual store.
    /// </summary>
    ISyncList<IPropertyItem> IWebDataPropertyEditor.PropertyItems
    {
        get
        {
            if (propertyItems is null)
                propertyItems = new XpoList<IPropertyItem>(PropertyItems);
            return propertyItems;
        }
    }

    /// <summary>
    /// Aggregated, so XPO treats the items as owned by this property and deletes them with it. The
    /// other end of the association is WebDataPropertyItemObject.Property.
    /// </summary>
    [Association("WebDataProperty-PropertyItems"), Aggregated]
    public XPCollection<WebDataPropertyItemObject> PropertyItems => GetCollection<WebDataPropertyItemObject>(nameof(PropertyItems));

    /// <summary>
    /// Uses the same caching as the items adapter, but is typed as IList for IPropertyEditorRule.
    /// </summary>
    System.Collections.Generic.IList<IPropertyRule> IPropertyEditorRule.Rules
    {
        get
        {
            if (propertyRules is null)
                propertyRules = new XpoList<IPropertyRule>(Rules);
            return propertyRules;
        }
    }

    [Association("WebDataProperty-Rules"), Aggregated]
    public XPCollection<WebDataPropertyRuleObject> Rules => GetCollection<WebDataPropertyRuleObject>(nameof(Rules));

    #endregion

    #region - Methods -

    public WebDataPropertyObject(Session session) : base(session)
    {
    }

    /// <summary>
    /// New objects start visible in list, detail and lookup views and are generally visible. IsKey
    /// and IsRequired keep their default of false.
    /// </summary>
    public override void AfterConstruction()
    {
        base.AfterConstruction();
        VisibleInList = true;
        VisibleInDetail = true;
        VisibleInListLookup = true;
        IsVisible = true;
    }

    #endregion

    /// <summary>
    /// The base copy is taken with includeReferences set to false, whatever the argument. Each item
    /// and rule is then cloned with the same session and sync flag and added to the copy's
    /// collections, so the copy gets new child objects rather than shared ones. Finally, the copy
    /// is given the result of PropertyOptions.Clone instead of this object's collection instance.
    /// </summary>
    public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
    {
        var cloned = base.Clone(session, sync, false) as WebDataPropertyObject;
        foreach (var item in PropertyItems)
        {
            var clon = item.Clone(session, sync, false) as WebDataPropertyItemObject;
            cloned.PropertyItems.Add(clon);
        }
        foreach (var finder in Rules)
        {
            var clon = finder.Clone(session, sync, false) as WebDataPropertyRuleObject;
            cloned.Rules.Add(clon);
        }
        cloned.PropertyOptions = PropertyOptions.Clone() as FormPropertyOptionCollection;
        return cloned;
    }

    #region IDatabaseObject

    void IDatabaseObject.Reload() => base.Reload();

    bool IDatabaseObject.IsDeleted => IsDeleted;

    #endregion
}

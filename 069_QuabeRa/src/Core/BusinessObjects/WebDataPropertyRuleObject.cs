/*
 * Holds the settings of one validation rule for a WebDataPropertyObject: a name and a rule context
 * type, plus separate switches for required, unique, numeric range and string comparison, each
 * with its own parameters. It belongs to its parent through the aggregated WebDataProperty-Rules
 * association. The explicit IDatabaseObject members forward Reload and IsDeleted to the base
 * object.
 */
using System.ComponentModel;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.BusinessObjects;

/// <summary>
/// The custom attribute supplies the caption Property Rule for this type.
/// </summary>
[MemberDesignTimeVisibility(false), OptimisticLocking(false), Browsable(false)]
[CustomAttribute("Caption", "Property Rule")]
public class WebDataPropertyRuleObject : CalneMex, IPropertyRule, IDatabaseObject
{
    #region Variables

    private string _RuleName;

    private RuleContextType _RuleType;

    private bool _Required;

    private bool _RuleUnique;

    private bool _RuleRange;

    /// <summary>
    /// Integer bounds paired with the RuleRange switch. This class stores them as given, without
    /// comparing one against the other.
    /// </summary>
    private int _RuleRangeMinimum;

    private int _RuleRangeMaximum;

    private bool _RuleStringComparison;

    /// <summary>
    /// The comparison kind and the text to compare against, both grouped under the
    /// RuleStringComparison switch.
    /// </summary>
    private StringComparisonType _StringComparison;

    private string _StringComparisonText;

    private WebDataPropertyObject _Property;

    #endregion

    #region Properties

    public string RuleName
    {
        get { return _RuleName; }
        set { SetProperty(ref _RuleName, value, nameof(RuleName)); }
    }

    public RuleContextType RuleType
    {
        get { return _RuleType; }
        set { SetProperty(ref _RuleType, value, nameof(RuleType)); }
    }

    /// <summary>
    /// Computed from RuleType through GetDescription on every read and not stored.
    /// </summary>
    public string RuleTypeDescription => RuleType.GetDescription();

    public bool Required
    {
        get { return _Required; }
        set { SetProperty(ref _Required, value, nameof(Required)); }
    }

    public bool RuleUnique
    {
        get { return _RuleUnique; }
        set { SetProperty(ref _RuleUnique, value, nameof(RuleUnique)); }
    }

    public bool RuleRange
    {
        get { return _RuleRange; }
        set { SetProperty(ref _RuleRange, value, nameof(RuleRange)); }
    }

    public int RuleRangeMinimum
    {
        get { return _RuleRangeMinimum; }
        set { SetProperty(ref _RuleRangeMinimum, value, nameof(RuleRangeMinimum)); }
    }

    public int RuleRangeMaximum
    {
        get { return _RuleRangeMaximum; }
        set { SetProperty(ref _RuleRangeMaximum, value, nameof(RuleRangeMaximum)); }
    }

    public bool RuleStringComparison
    {
        get { return _RuleStringComparison; }
        set { SetProperty(ref _RuleStringComparison, value, nameof(RuleStringComparison)); }
    }

    public StringComparisonType StringComparison
    {
        get { return _StringComparison; }
        set { SetProperty(ref _StringComparison, value, nameof(StringComparison)); }
    }

    public string StringComparisonText
    {
        get { return _StringComparisonText; }
        set { SetProperty(ref _StringComparisonText, value, nameof(StringComparisonText)); }
    }

    /// <summary>
    /// This is the reference side of WebDataProperty-Rules. Assigning a parent adds this rule to
    /// that parent's Rules collection.
    /// </summary>
    [Association("WebDataProperty-Rules")]
    public WebDataPropertyObject Property
    {
        get { return _Property; }
        set { SetProperty(ref _Property, value, nameof(Property)); }
    }
    #endregion

    #region Methods

    public WebDataPropertyRuleObject(Session session) : base(session)
    {

    }

    #endregion

    #region IDatabaseObject

    void IDatabaseObject.Reload() => base.Reload();

    bool IDatabaseObject.IsDeleted => IsDeleted;

    #endregion
}

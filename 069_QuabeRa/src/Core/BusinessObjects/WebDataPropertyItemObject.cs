/*
 * Stores one caption/value pair that belongs to a WebDataPropertyObject, which owns these items
 * through an aggregated association. The explicit IDatabaseObject members forward Reload and
 * IsDeleted to the base object.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.BusinessObjects;

/// <summary>
/// DeferredDeletion(false) makes XPO remove the row physically on delete instead of marking it as
/// deleted.
/// </summary>
[MemberDesignTimeVisibility(false), OptimisticLocking(false), Browsable(false), DeferredDeletion(false)]
public class WebDataPropertyItemObject : CalneMex, IPropertyItem
{
    #region Variables

    private string _Caption;

    private string _ItemValue;

    private WebDataPropertyObject _Property;

    #endregion

    #region Properties

    public string Caption
    {
        get { return _Caption; }
        set { SetProperty(ref _Caption, value, nameof(Caption)); }
    }

    public string ItemValue
    {
        get { return _ItemValue; }
        set { SetProperty(ref _ItemValue, value, nameof(ItemValue)); }
    }

    /// <summary>
    /// This is the reference side of WebDataProperty-PropertyItems. The parent's PropertyItems
    /// collection is the other end.
    /// </summary>
    [Association("WebDataProperty-PropertyItems")]
    public WebDataPropertyObject Property
    {
        get { return _Property; }
        set { SetProperty(ref _Property, value, nameof(Property)); }
    }
    #endregion

    #region Methods

    public WebDataPropertyItemObject(Session session) : base(session)
    {

    }

    #endregion

    #region IDatabaseObject

    void IDatabaseObject.Reload() => base.Reload();

    bool IDatabaseObject.IsDeleted => IsDeleted;

    #endregion
}

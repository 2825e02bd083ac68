/*
 * Persists a reusable import setup: its name, delimiter, header flag, update and error-bypass
 * switches, and two lists that are stored as serialized strings. PropertyMaps and Records are
 * rebuilt from the stored Map and ObjectIds text the first time they are read, and then cached.
 * OnSaving writes the lists back into those strings before the base save runs, so list edits reach
 * storage only when the object is saved.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Core.Helper;
using QuabeRa.Utils.Repository;
using QuabeRa.Data.Helper;

namespace QuabeRa.Core.BusinessObjects;

public class ImportTemplateObject : CalneMex, IImportTemplate
{
    #region - Properties -

    private string name;

    public string Name
    {
        get => name;
        set => SetProperty(ref name, value, nameof(Name));
    }

    private bool byPassErrors;

    public bool ByPassErrors
    {
        get => byPassErrors;
        set => SetProperty(ref byPassErrors, value, nameof(ByPassErrors));
    }

    private string description;

    [Size(-1)]
    public string Description
    {
        get => description;
        set => SetProperty(ref description, value, nameof(Description));
    }

    private string classType;

    [Browsable(false)]
    [Size(-1)]
    public string ClassType
    {
        get => classType;
        set => SetProperty(ref classType, value, nameof(ClassType));
    }

    /// <summary>
    /// New instances default to a comma. The Delimiter property below reads and writes this field.
    /// </summary>
    private string delimiter = ",";

    private string map;

    /// <summary>
    /// Holds the serialized text of PropertyMaps. It is hidden from the UI and stored without a
    /// length limit.
    /// </summary>
    [Browsable(false)]
    [Size(-1)]
    public string Map
    {
        get => map;
        set => SetProperty(ref map, value, nameof(Map));
    }

    private bool updateRecords;

    public bool UpdateRecords
    {
        get => updateRecords;
        set => SetProperty(ref updateRecords, value, nameof(UpdateRecords));
    }

    private string objectIds;

    /// <summary>
    /// Holds the serialized text of Records. When Records has entries, OnSaving overwrites this
    /// with the serialized list, so a value written here directly is replaced at save.
    /// </summary>
    [Browsable(false)]
    [Size(-1)]
    public string ObjectIds
    {
        get => objectIds;
        set => SetProperty(ref objectIds, value, nameof(ObjectIds));
    }

    private bool hasColumns;

    public bool HasColumns
    {
        get => hasColumns;
        set => SetProperty(ref hasColumns, value, nameof(HasColumns));
    }

    public string Delimiter
    {
        get => delimiter;
        set => SetProperty(ref delimiter, value, nameof(Delimiter));
    }

    [NonPersistent]
    public List<PropertyMap> PropertyMaps
    {
        // Map is deserialized only while the cache is null. Later changes to Map are not picked up
        // until the cache is replaced through the setter.
        get
        {
            if (_PropertyMaps == null)
                _PropertyMaps = SerializationHelper.Deserialize<PropertyMap>(Map);
            return _PropertyMaps;
        }
        set => _PropertyMaps = value;
    }

    [NonPersistent]
    public string FilePath { get; set; }

    [NonPersistent]
    public List<RecordMap> Records
    {
        // Uses the same lazy cache as PropertyMaps but has no setter, so callers must edit the
        // returned list in place.
        get
        {
            if (_Records == null)
                _Records = SerializationHelper.Deserialize<RecordMap>(ObjectIds);
            return _Records;
        }
    }

    private List<PropertyMap> _PropertyMaps;

    private List<RecordMap> _Records;

    #endregion

    #region - Methods -

    public ImportTemplateObject()
    {
    }

    public ImportTemplateObject(Session session) : base(session)
    {
    }

    protected override void OnSaving()
    {
        // Only non-empty lists are written back. An empty list leaves the previous Map or
        // ObjectIds text unchanged.
        if (PropertyMaps.Count > 0)
            Map = SerializationHelper.Serialize(PropertyMaps);

        if (Records.Count > 0)
            ObjectIds = SerializationHelper.Serialize(Records);

        base.OnSaving();
    }

    public object Clone()
    {
        // The helper is built on a session taken from the IConnectionManager registered in
        // TypeRepository, not on this object's own session. The false argument is passed in the
        // position that SoftwareObjectOld.Clone uses for its sync flag.
        var c = new CloneHelper(TypeRepository.GetItem<IConnectionManager>().GetSession());
        return (ImportTemplateObject)c.Clone(this, false);
    }

    #endregion


    #region IDatabaseObject

    void IDatabaseObject.Reload() => base.Reload();

    bool IDatabaseObject.IsDeleted => IsDeleted;

    #endregion
}

public class PropertyMap
{
    #region - Properties -

    public int Index { get; set; }

    public string PropertyName { get; set; }

    #endregion
}

public class RecordMap
{
    #region - Properties -

    public int Index { get; set; }

    public string RecordId { get; set; }

    #endregion
}

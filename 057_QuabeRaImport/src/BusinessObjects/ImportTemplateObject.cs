/*
 * Defines an XPO-persisted import template that stores a name, description, delimiter, header flag
 * and update flag, plus two long text fields, Map and ObjectIds. These fields hold serialized
 * lists that are exposed as the non-persistent PropertyMaps and Records lists. Each list is
 * deserialized from its text field the first time it is read and then kept in memory. OnSaving
 * serializes the lists back into their text fields before the base save runs, so changes made only
 * to the lists reach storage just through that save path.
 */
using DevExpress.Xpo;
using System.ComponentModel;
using System.Collections.Generic;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils.Helper;

namespace QuabeRa.Import.BusinessObjects
{
    public class ImportTemplateObject : CalneMex
    {

        public ImportTemplateObject()
        {
        }
        public ImportTemplateObject(Session session) : base(session) { }

        string _Name;
        public string Name
        {
            get => _Name;
            set => SetPropertyValue(nameof(Name), ref _Name, value);
        }

        string _Description;
        [Size(-1)]
        public string Description
        {
            get => _Description;
            set => SetPropertyValue(nameof(Description), ref _Description, value);
        }

        string _ClassType;
        [Size(-1)]
        [Browsable(false)]
        public string ClassType
        {
            get => _ClassType;
            set => SetPropertyValue(nameof(ClassType), ref _ClassType, value);
        }

        /// <summary>
        /// New templates default to a comma; the setter accepts any string, including
        /// multi-character values.
        /// </summary>
        string _Delimiter = ",";
        public string Delimiter
        {
            get => _Delimiter;
            set => SetPropertyValue(nameof(Delimiter), ref _Delimiter, value);
        }

        string _Map;
        [Browsable(false)]
        [Size(-1)]
        public string Map
        {
            get => _Map;
            set => SetPropertyValue(nameof(Map), ref _Map, value);
        }

        bool _UpdateRecords;
        public bool UpdateRecords
        {
            get => _UpdateRecords;
            set => SetPropertyValue(nameof(UpdateRecords), ref _UpdateRecords, value);
        }

        string _ObjectIds;
        [Browsable(false)]
        [Size(-1)]
        public string ObjectIds
        {
            get => _ObjectIds;
            set => SetPropertyValue(nameof(ObjectIds), ref _ObjectIds, value);
        }

        bool _HasColumns;
        public bool HasColumns
        {
            get => _HasColumns;
            set => SetPropertyValue(nameof(HasColumns), ref _HasColumns, value);
        }

        [NonPersistent]
        public List<PropertyMap> PropertyMaps
        {
            get
            {

                // Once a non-null list is cached, later assignments to Map do not refresh it
                // unless PropertyMaps is first set back to null.
                if (_PropertyMaps == null)
                    _PropertyMaps = SerializingHelper.Deserialize<PropertyMap>(this.Map);
                return _PropertyMaps;
            }
            set => _PropertyMaps = value;
        }
        /// <summary>
        /// Not persisted, so the path lives only as long as this in-memory instance.
        /// </summary>
        [NonPersistent]
        public string FilePath { get; set; }

        List<PropertyMap> _PropertyMaps;

        [NonPersistent]
        public List<RecordMap> Records
        {
            get
            {

                if (_Records == null)
                    _Records = SerializingHelper.Deserialize<RecordMap>(this.ObjectIds);
                return _Records;

            }
            set => _Records = value;
        }
        List<RecordMap> _Records;

        protected override void OnSaving()
        {
            // Reading PropertyMaps here deserializes Map if it was never read; an empty list skips
            // the write, leaving the previously stored Map text in place.
            if (this.PropertyMaps.Count > 0)
                this.Map = SerializingHelper.Serialize(this.PropertyMaps);
            if (this.Records.Count > 0)
                this.ObjectIds = SerializingHelper.Serialize(this.Records);
            base.OnSaving();
        }
    }
}

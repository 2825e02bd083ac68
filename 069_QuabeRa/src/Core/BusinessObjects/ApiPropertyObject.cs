/*
 * Persistent description of one property on an API form: its key, required, default and visibility
 * flags, column and property names, caption, description, size, stored CLR type, editor kind and
 * an optional calculated expression with its type. Each persisted member is written through the
 * base class's SetPropertyValue under its own property name, so the session sees every change. The
 * object hangs off an ApiFormObjectBase through the Form-Properties association, and newly created
 * instances start fully visible. Explicit interface members pass IDataObject calls straight to the
 * base object and expose Form as IForm.
 */
namespace QuabeRa.Core.BusinessObjects
{
    using DevExpress.ExpressApp.Utils;
    using DevExpress.Xpo;
    using System;
    using System.ComponentModel;
    using QuabeRa.Core.Enums;
    using QuabeRa.Core.Interfaces;
    using QuabeRa.Data.Helper;
    using QuabeRa.ModuleBase.Interfaces;

    public class ApiPropertyObject : CalneMex, IPropertyEditorType, IDatabaseApiPropertyEditor, IPropertyEditor, IDataObject
    {
        private bool isKey;
        private bool isRequired;
        private bool defaultProperty;
        private bool isVisible;
        private string columnName;
        private string propertyName;
        private string propertyCaption;
        private string propertyDescription;
        private string size;
        private Type dbType;
        private PropertyEditorType propertyEditor;
        private string _CalcExpression;
        private CalcPropertyTypes _PropertyType;
        private ApiFormObjectBase _Form;
        private bool _VisibleInList;
        private bool _VisibleInListLookup;
        private bool _VisibleInDetail;

        public ApiPropertyObject(Session session) : base(session)
        {
        }

        public bool IsKey
        {
            get => this.isKey;
            set => base.SetPropertyValue<bool>("IsKey", ref this.isKey, value);
        }

        /// <summary>
        /// ToolTipTitle and ToolTip are plain auto-properties, unlike the members around them, so
        /// setting them goes through no SetPropertyValue call.
        /// </summary>
        public string ToolTipTitle { get; set; }

        public string ToolTip { get; set; }

        /// <summary>
        /// Properties of an API resource carry no validation rules.
        /// </summary>
        System.Collections.Generic.IList<IPropertyRule> IPropertyEditorRule.Rules => new System.Collections.Generic.List<IPropertyRule>();

        public bool IsRequired
        {
            get => this.isRequired;
            set => base.SetPropertyValue<bool>("IsRequired", ref this.isRequired, value);
        }

        public bool DefaultProperty
        {
            get => this.defaultProperty;
            set => base.SetPropertyValue<bool>("DefaultProperty", ref this.defaultProperty, value);
        }

        public bool IsVisible
        {
            get => this.isVisible;
            set => base.SetPropertyValue<bool>("IsVisible", ref this.isVisible, value);
        }

        /// <summary>
        /// Browsable(false) hides this from property grids and other UI that honours the attribute,
        /// but it can still be set from code.
        /// </summary>
        [Browsable(false)]
        public string ColumnName
        {
            get => this.columnName;
            set => base.SetPropertyValue<string>("ColumnName", ref this.columnName, value);
        }

        public string PropertyName
        {
            get => this.propertyName;
            set => base.SetPropertyValue<string>("PropertyName", ref this.propertyName, value);
        }

        public string PropertyCaption
        {
            get => this.propertyCaption;
            set => base.SetPropertyValue<string>("PropertyCaption", ref this.propertyCaption, value);
        }

        public string PropertyDescription
        {
            get => this.propertyDescription;
            set => base.SetPropertyValue<string>("PropertyDescription", ref this.propertyDescription, value);
        }

        public string Size
        {
            get => this.size;
            set => base.SetPropertyValue<string>("Size", ref this.size, value);
        }

        /// <summary>
        /// A Type cannot be stored as a column directly, so it is saved and loaded through the
        /// TypeToStringConverter value converter.
        /// </summary>
        [ValueConverter(typeof(TypeToStringConverter))]
        public Type DBType
        {
            get => this.dbType;
            set => base.SetPropertyValue<Type>("DBType", ref this.dbType, value);
        }

        public PropertyEditorType PropertyEditor
        {
            get => this.propertyEditor;
            set => base.SetPropertyValue<PropertyEditorType>("PropertyEditor", ref this.propertyEditor, value);
        }

        /// <summary>
        /// Size(-1) maps the column to unlimited-length text, so long expressions are not cut to
        /// the default string length.
        /// </summary>
        [Size(-1)]
        public string CalcExpression
        {
            get => this._CalcExpression;
            set => base.SetPropertyValue<string>("CalcExpression", ref this._CalcExpression, value);
        }

        public CalcPropertyTypes PropertyType
        {
            get => this._PropertyType;
            set => base.SetPropertyValue<CalcPropertyTypes>("PropertyType", ref this._PropertyType, value);
        }

        /// <summary>
        /// Explicit IPropertyEditor member that hands out the Form reference cast to IForm; with no
        /// form set it yields null.
        /// </summary>
        IForm IPropertyEditor.Form => (IForm)this.Form;

        /// <summary>
        /// Paired by the association name Form-Properties with the collection on the form side, so
        /// setting Form here is how a property joins or leaves a form's collection.
        /// </summary>
        [Association("Form-Properties")]
        public ApiFormObjectBase Form
        {
            get => this._Form;
            set => base.SetPropertyValue<ApiFormObjectBase>("Form", ref this._Form, value);
        }

        /// <summary>
        /// These three flags get their captions from the Custom attribute and are hidden as columns
        /// in list and lookup list views.
        /// </summary>
        [DevExpress.Xpo.Custom("Caption", "Grid Visibility")]
        [DevExpress.Persistent.Base.VisibleInListView(false)]
        [DevExpress.Persistent.Base.VisibleInLookupListView(false)]
        public bool VisibleInList
        {
            get => this._VisibleInList;
            set => base.SetPropertyValue<bool>("VisibleInList", ref this._VisibleInList, value);
        }

        [DevExpress.Persistent.Base.VisibleInListView(false)]
        [DevExpress.Persistent.Base.VisibleInLookupListView(false)]
        [DevExpress.Xpo.Custom("Caption", "Lookup Visibility")]
        public bool VisibleInListLookup
        {
            get => this._VisibleInListLookup;
            set => base.SetPropertyValue<bool>("VisibleInListLookup", ref this._VisibleInListLookup, value);
        }

        [DevExpress.Persistent.Base.VisibleInListView(false)]
        [DevExpress.Persistent.Base.VisibleInLookupListView(false)]
        [DevExpress.Xpo.Custom("Caption", "Detail Visibility")]
        public bool VisibleInDetail
        {
            get => this._VisibleInDetail;
            set => base.SetPropertyValue<bool>("VisibleInDetail", ref this._VisibleInDetail, value);
        }

        /// <summary>
        /// XPO calls AfterConstruction only for objects created in code, not for ones loaded from
        /// storage, so these defaults make every new property visible everywhere without
        /// overwriting the stored flags of existing ones.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.VisibleInList = true;
            this.VisibleInDetail = true;
            this.VisibleInListLookup = true;
            this.IsVisible = true;
        }

        /// <summary>
        /// IDataObject members are implemented explicitly and forward to the base Reload, IsDeleted
        /// and Delete, so callers holding only the interface get the persistent object's own
        /// behaviour.
        /// </summary>
        void IDataObject.Reload()
        {
            base.Reload();
        }

        bool IDataObject.IsDeleted =>
            base.IsDeleted;

        void IDataObject.Delete()
        {
            base.Delete();
        }
    }
}

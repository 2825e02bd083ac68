// Stand-in for DevExpress, which no registry serves: what a frame shows: objects of one type from an object space.
using System;
using System.Collections;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp
{
    public abstract class View : IDisposable
    {
        protected View(string id, IObjectSpace objectSpace, Type objectType)
        {
            Id = id;
            ObjectSpace = objectSpace;
            ObjectTypeInfo = objectType == null ? null : XafTypesInfo.Instance.FindTypeInfo(objectType);
        }

        public string Id { get; }

        /// <summary>The control that shows the view, once its controls are made.</summary>
        public object Control { get; protected set; }

        public IObjectSpace ObjectSpace { get; }

        public ITypeInfo ObjectTypeInfo { get; }

        /// <summary>Old API: the class of the objects the view shows.</summary>
        public Type ObjectType => ObjectTypeInfo?.Type;

        private DictionaryNode info;

        /// <summary>Old API: the view's node of the application model (its ID and settings).</summary>
        public DictionaryNode Info
        {
            get
            {
                if (info == null)
                {
                    info = new DictionaryNode(GetType().Name);
                    info.SetAttribute("ID", Id);
                }
                return info;
            }
        }

        /// <summary>Old API: gives the view its model node and applies the node's settings.</summary>
        public void SetInfo(DictionaryNode info)
        {
            this.info = info;
            ApplyInfo(info);
        }

        protected virtual void ApplyInfo(DictionaryNode info)
        {
        }

        public bool IsRoot { get; set; } = true;

        private string caption;

        /// <summary>As set, else the caption of the objects' class.</summary>
        public string Caption
        {
            get { return caption ?? (ObjectTypeInfo == null ? null : Utils.CaptionHelper.GetClassCaption(ObjectTypeInfo.Type)); }
            set { caption = value; }
        }

        public BoolList AllowNew { get; } = new BoolList();

        public BoolList AllowDelete { get; } = new BoolList();

        public BoolList AllowEdit { get; } = new BoolList();

        public abstract object CurrentObject { get; set; }

        public virtual System.Collections.IList SelectedObjects => CurrentObject == null ? new object[0] : new[] { CurrentObject };

        public event EventHandler ControlsCreated;

        /// <summary>Makes the view's controls (once) and tells ControlsCreated.</summary>
        public void CreateControls()
        {
            if (controlsCreated)
                return;
            controlsCreated = true;
            CreateControlsCore();
            ControlsCreated?.Invoke(this, EventArgs.Empty);
        }

        private bool controlsCreated;

        protected virtual void CreateControlsCore()
        {
        }

        public virtual void Dispose()
        {
        }
    }
}

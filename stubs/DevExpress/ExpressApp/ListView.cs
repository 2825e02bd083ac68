// Stand-in for DevExpress, which no registry serves: a view of a list of objects from a collection source.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp
{
    public class ListView : ObjectView
    {
        private object currentObject;

        public ListView(string id, CollectionSourceBase collectionSource, Type objectType)
            : base(id, collectionSource?.ObjectSpace, objectType)
        {
            CollectionSource = collectionSource;
        }

        public CollectionSourceBase CollectionSource { get; }

        public IModelListView Model { get; } = new ModelListView();

        /// <summary>The editor that shows the list (old API); the application makes the one its model names for the class.</summary>
        public DevExpress.ExpressApp.Editors.ListEditor Editor { get; set; }

        /// <summary>Whether the list shows a detail view of the current object beside it (the model's MasterDetailMode).</summary>
        public MasterDetailMode MasterDetailMode { get; private set; }

        protected override void ApplyInfo(DictionaryNode info)
        {
            int mode;
            if (int.TryParse(info.GetAttributeValue("MasterDetailMode"), out mode))
                MasterDetailMode = (MasterDetailMode)mode;
        }

        public override object CurrentObject
        {
            get { return currentObject; }
            set { currentObject = value; }
        }
    }
}

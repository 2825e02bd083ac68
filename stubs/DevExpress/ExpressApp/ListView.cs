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

        public override object CurrentObject
        {
            get { return currentObject; }
            set { currentObject = value; }
        }
    }
}

/*
 * Helpers for the Application Model's Views node. One adds a list view node that uses
 * GridListEditor for a given business class. The other attaches a view as a named variant of a
 * root view and can make it the current variant.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.Win;

namespace QuabeRa.Modules.Controls.Model {
    public class AddGridViewNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelViewsNodesGenerator> {

        public static string EditViewName = "GridEditView";

        private IModelListView AddGridListViewNode(ModelNode viewsNode, string listViewId, Type type) {
            IModelListView gridListVIewModel = viewsNode.AddNode<IModelListView>(listViewId);
            // set list editor
            gridListVIewModel.EditorType = typeof(GridListEditor);
            // The model class is looked up in the application's BOModel by CLR type, which links
            // the new list view to that class.
            gridListVIewModel.ModelClass = viewsNode.Application.BOModel.GetClass(type);
            return gridListVIewModel;
        }

        private void AddVariant(string variantId, string caption, IModelView rootView, IModelView variantView, bool isCurrent) {
            // The root view must support view variants, or this cast throws InvalidCastException.
            IModelVariants variants = ((IModelViewVariants)rootView).Variants;
            IModelVariant variant = variants.AddNode<IModelVariant>(variantId);
            variant.View = variantView;
            variant.Caption = caption;

            if (isCurrent) {
                variants.Current = variant;
            }
        }
    }
}

/*
 * Adds a view as a named variant of a root view in the Application Model and can make it the
 * current variant; the root view must support view variants, or the cast throws.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.PivotGrid;

namespace QuabeRa.Modules.Controls.Model
{
    /// <summary>
    /// Replacer pivot grid
    /// </summary>
    public class PivotGridViewVariantModelUpdater : ModelNodesGeneratorUpdater<ModelViewsNodesGenerator>
    {
        private void AddVariant(string variantId, string caption, IModelView rootView, IModelView variantView, bool isCurrent)
        {
            IModelVariants variants = ((IModelViewVariants)rootView).Variants;
            IModelVariant variant = variants.AddNode<IModelVariant>(variantId);
            variant.View = variantView;
            variant.Caption = caption;

            // The current variant changes only when isCurrent is true; otherwise the existing one
            // is kept.
            if (isCurrent)
            {
                variants.Current = variant;
            }
        }
    }
}

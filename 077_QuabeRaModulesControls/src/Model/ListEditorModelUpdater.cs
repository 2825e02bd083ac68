/*
 * Declares an updater for the views node generator; with no members, it leaves the generated views
 * unchanged.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.PivotGrid;
using DevExpress.ExpressApp.Win.Editors;

namespace QuabeRa.Modules.Controls.Model
{
    public class ListEditorModelUpdater : ModelNodesGeneratorUpdater<ModelViewsNodesGenerator>
    {

    }
}

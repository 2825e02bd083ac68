/*
 * Declares an updater for the image source nodes generator, with no members of its own.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace QuabeRa.Modules.Controls.Model
{
    public class SvgImageSourceModelGenerator : ModelNodesGeneratorUpdater<ImageSourceNodesGenerator>
    {
    }

}

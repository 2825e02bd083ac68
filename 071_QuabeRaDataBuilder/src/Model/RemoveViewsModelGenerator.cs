/*
 * Decides whether a type's views fall in the removal set. A type qualifies when its full name
 * contains QuabeRa.Builder.Client.UI anywhere, including nested namespaces.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;

using QuabeRa.Data.Attributes;

namespace QuabeRa.DataBuilder.Model
{
    public class RemoveViewsModelGenerator : ModelNodesGeneratorUpdater<ModelViewsNodesGenerator>
    {
        private bool CheckForRemoval(ITypeInfo typeInfo)
        {
            if(typeInfo.FullName.Contains("QuabeRa.Builder.Client.UI"))
            {
                return true;
            }

            return false;
        }
    }
}

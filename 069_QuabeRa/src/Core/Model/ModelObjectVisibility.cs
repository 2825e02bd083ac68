/*
 * Visibility calculator that reports every property it is attached to as hidden.
 */
using DevExpress.ExpressApp.Model;

namespace QuabeRa.Core.Model
{
    public class ModelObjectVisibility : IModelIsVisible
    {
        public bool IsVisible(IModelNode node, string propertyName)
        {
            return false;
        }
    }
}

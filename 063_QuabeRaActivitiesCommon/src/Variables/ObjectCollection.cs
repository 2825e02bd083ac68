/*
 * Declares a generic collection that adds nothing to CollectionBase.
 */
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Activities.Common.Variables
{
    public class ObjectCollection<T> : CollectionBase<T>
    {
        
    }
}

/*
 * Lets an object carry a settable XAF IObjectSpace reference.
 */
using DevExpress.ExpressApp;

namespace QuabeRa.Core.Interfaces
{
    public interface IObjectSpaceObject
    {
        IObjectSpace ObjectSpace { get; set; }
    }
}

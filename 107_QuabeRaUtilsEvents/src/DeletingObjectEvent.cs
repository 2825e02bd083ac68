/*
 * A distinct ObjectEvent subtype that carries an item and adds nothing else.
 */
namespace QuabeRa.Utils.Events
{
    public class DeletingObjectEvent : ObjectEvent
    {
        /// <summary>
        /// Passes the item straight to the ObjectEvent constructor.
        /// </summary>
        public DeletingObjectEvent(object item)
            : base(item)
        {
        }
    }
}

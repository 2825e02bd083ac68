namespace QuabeRa.Utils.Events
{
    /// <summary>
    /// Base of the events that carry one object.
    /// </summary>
    public abstract class ObjectEvent
    {
        protected ObjectEvent(object item)
        {
            Object = item;
        }

        public object Object { get; protected set; }
    }
}

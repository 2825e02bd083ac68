namespace QuabeRa.Utils.Events
{
    /// <summary>
    /// Receives the events of type T that the publisher sends once the listener is registered.
    /// </summary>
    public interface IEventListener<T>
    {
        void Handle(T message);
    }
}

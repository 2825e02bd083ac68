using System;

namespace QuabeRa.Utils.Events
{
    /// <summary>
    /// Publishes events by type to the listeners added to it.
    /// </summary>
    public interface IEventPublisher
    {
        void PublishEvent<T>(T subject);

        void PublishEvent(Type eventType, object message);

        void AddListener(object listener);

        void RemoveListener(object listener);
    }
}

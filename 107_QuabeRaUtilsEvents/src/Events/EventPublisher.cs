using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using QuabeRa.Utils.Attributes;

namespace QuabeRa.Utils.Events
{
    /// <summary>
    /// In-process publish and subscribe. A listener implements IEventListener&lt;T&gt; for each
    /// event type it wants and is registered once; an event reaches every registered listener of
    /// its own type or of one of its base types, in the order they were registered, on the
    /// sender's thread.
    /// </summary>
    [Singleton]
    public class EventPublisher : IEventPublisher
    {
        private static readonly EventPublisher instance = new EventPublisher();

        private readonly List<object> listeners = new List<object>();

        public static EventPublisher Instance
        {
            get { return instance; }
        }

        public static void RegisterListener(object listener)
        {
            instance.AddListener(listener);
        }

        public static void UnregisterListener(object listener)
        {
            instance.RemoveListener(listener);
        }

        public static void SendEvent<T>(T message)
        {
            instance.PublishEvent(message);
        }

        public static void SendEvent(Type eventType, object message)
        {
            instance.PublishEvent(eventType, message);
        }

        public void AddListener(object listener)
        {
            if (listener == null)
            {
                return;
            }
            lock (listeners)
            {
                if (!listeners.Contains(listener))
                {
                    listeners.Add(listener);
                }
            }
        }

        public void RemoveListener(object listener)
        {
            lock (listeners)
            {
                listeners.Remove(listener);
            }
        }

        public void PublishEvent<T>(T subject)
        {
            PublishEvent(subject == null ? typeof(T) : subject.GetType(), subject);
        }

        public void PublishEvent(Type eventType, object message)
        {
            object[] current;
            lock (listeners)
            {
                current = listeners.ToArray();
            }

            foreach (var listener in current)
            {
                // A listener that an earlier handler unregistered gets no more of this event.
                lock (listeners)
                {
                    if (!listeners.Contains(listener))
                    {
                        continue;
                    }
                }
                foreach (var handler in listener.GetType().GetInterfaces()
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEventListener<>)
                        && i.GetGenericArguments()[0].IsAssignableFrom(eventType)))
                {
                    try
                    {
                        handler.GetMethod("Handle").Invoke(listener, new[] { message });
                    }
                    catch (TargetInvocationException ex)
                    {
                        ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    }
                }
            }
        }
    }
}

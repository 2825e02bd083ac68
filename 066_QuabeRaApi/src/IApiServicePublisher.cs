/*
 * Publishes events, either by generic subject or by explicit type and message, and adds or removes
 * listeners.
 */
using System;

namespace QuabeRa.Api
{
    public interface IApiServicePublisher
    {
        void PublishEvent<T>(T subject);

        void PublishEvent(Type eventType, object message);

        void AddListener(object listener);

        void RemoveListener(object listener);
    }
}

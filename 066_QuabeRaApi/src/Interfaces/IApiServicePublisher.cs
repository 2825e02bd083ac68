/*
 * The same publish and listener contract, declared in the QuabeRa.Api.Interfaces namespace.
 */
using System;

namespace QuabeRa.Api.Interfaces
{
    public interface IApiServicePublisher
    {
        void PublishEvent<T>(T subject);

        void PublishEvent(Type eventType, object message);

        void AddListener(object listener);

        void RemoveListener(object listener);
    }
}

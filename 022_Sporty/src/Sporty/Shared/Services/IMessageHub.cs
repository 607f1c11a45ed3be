/*
 * Declares keyed publish and subscribe messaging: Send publishes a sender under a key, callbacks
 * register with or without an argument, and UnSubscribe removes a registration by sender type and
 * key.
 */
using System;

namespace Sporty.Shared.Services
{
    public interface IMessageHub
    {
        void Send<T>(T sender, string key) where T : class;
        void Subscribe<TSender, TArgs>(object subscriber, string key, Action<TSender, TArgs> callback) where TSender : class;
        void Subscribe<TSender>(object subscriber, string key, Action<TSender> callback) where TSender : class;
        void UnSubscribe<TSender>(object subscriber, string key) where TSender : class;
    }
}

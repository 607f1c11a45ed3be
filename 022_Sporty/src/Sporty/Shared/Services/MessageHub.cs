/*
 * Thin wrapper over Xamarin.Forms MessagingCenter behind an interface. A message reaches a
 * subscriber only when the sender type and key both match, and unsubscribing needs the same
 * TSender and key that were used to subscribe.
 */
using System;
using Sporty.Shared.Services.Interfaces;
using Xamarin.Forms;

namespace Sporty.Shared.Services
{
    public class MessageHub : IMessageHub
    {
        public void Send<T>(T sender, string key) where T : class
        {
            MessagingCenter.Send(sender, key);
        }

        public void Subscribe<TSender, TArgs>(object subscriber, string key, Action<TSender, TArgs> callback)
            where TSender : class
        {
            MessagingCenter.Subscribe(subscriber, key, callback);
        }

        public void Subscribe<TSender>(object subscriber, string key, Action<TSender> callback) where TSender : class
        {
            MessagingCenter.Subscribe(subscriber, key, callback);
        }

        public void UnSubscribe<TSender>(object subscriber, string key) where TSender : class
        {
            MessagingCenter.Unsubscribe<TSender>(subscriber, key);
        }
    }
}

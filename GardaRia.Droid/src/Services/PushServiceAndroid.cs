/*
 * Manages Firebase topic subscriptions for push notifications. Each method runs its work on the
 * thread pool through Task.Run. Each one does nothing except log an error when MainActivity has no
 * registration id yet. In RegisterTagsAsync and SubscribeAsync, a failed Firebase call is retried
 * once, and a second failure ends the task with that exception. UnsubscribeAsync instead records
 * the pending unsubscribe in the topic store and deletes the record once the call succeeds.
 */
using Android.Net;
using Android.Util;
using Firebase.Messaging;
using GarmeRen.Enums;
using Sporty.Maui;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Interfaces;
using GardaRia.Dal.PersistenceModels;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace GardaRia.Droid.Services
{
    public class PushServiceAndroid : IPushService
    {
        /// <summary>
        /// Subscribes every tag in tags and then unsubscribes every tag in unsubscribe. A throw on
        /// a second attempt stops the remaining tags.
        /// </summary>
        public async Task RegisterTagsAsync(string[] tags, string[] unsubscribe)
        {
            await Task.Run(() =>
            {
                if (string.IsNullOrWhiteSpace(MainActivity.NotificationRegistrationId))
                {
                    Log.Error("SPORTY", "No device registration id to subscribe to azure hub");
                    return;
                }

                foreach (var tag in tags)
                {
                    try
                    {
                        FirebaseMessaging.Instance.SubscribeToTopic(tag);
                    }
                    catch
                    {
                        FirebaseMessaging.Instance.SubscribeToTopic(tag);
                    }
                }
                foreach (var tag in unsubscribe)
                {
                    try
                    {
                        FirebaseMessaging.Instance.UnsubscribeFromTopic(tag);
                    }
                    catch
                    {
                        FirebaseMessaging.Instance.UnsubscribeFromTopic(tag);
                    }
                }
                // Only the subscribed tags are logged; the unsubscribed ones are not.
                Log.Info("SPORTY", "Registered with Firebase for tags " + string.Join(", ", tags));
            }).ConfigureAwait(false);
        }

        public async Task UnsubscribeAsync(string topic)
        {
            await Task.Run(() =>
            {
                if (string.IsNullOrWhiteSpace(MainActivity.NotificationRegistrationId))
                {
                    Log.Error("SPORTY", "No device registration id to subscribe to azure hub");
                    return;
                }

                // The topic store is searched for a record of this topic. If none exists, a new
                // one marked UnSubscribing is added.
                var topics = SubscriptionTopicStore.Current.Query(x => x.Topic == topic).FirstOrDefault();
                if (topics == null)
                {
                    topics = new SubscriptionTopic
                    {
                        Topic = topic,
                        TopicAction = TopicAction.UnSubscribing
                    };
                    SubscriptionTopicStore.Current.Add(topics);
                }

                try
                {
                    FirebaseMessaging.Instance.UnsubscribeFromTopic(topic);
                    // The record is deleted only after the Firebase call returns. If the call
                    // throws, the exception is swallowed and the record stays in the store.
                    SubscriptionTopicStore.Current.Delete(topics);
                }
                catch (Exception)
                {
                }
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Unlike unsubscribing, subscribing writes nothing to the topic store.
        /// </summary>
        public async Task SubscribeAsync(string topic)
        {
            await Task.Run(() =>
            {
                if (string.IsNullOrWhiteSpace(MainActivity.NotificationRegistrationId))
                {
                    Log.Error("SPORTY", "No device registration id to subscribe to azure hub");
                    return;
                }

                try
                {
                    FirebaseMessaging.Instance.SubscribeToTopic(topic);
                }
                catch
                {
                    FirebaseMessaging.Instance.SubscribeToTopic(topic);
                }
            }).ConfigureAwait(false);
        }

    }
}

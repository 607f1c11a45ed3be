using Android.Util;
using Firebase.Messaging;
using Microsoft.Extensions.Logging;
using GarmeRen;
using GarmeRen.Enums;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Interfaces;
using GardaRia.Dal.PersistenceModels;
using System;
using System.Linq;
using System.Threading.Tasks;


namespace Sporty.Maui.Ioc;


public class PushService : IPushService
{
	private readonly ILogger<PushService> _logger;

	/// <summary>
	/// Subscribes the current device to the given Firebase topics and unsubscribes it from the topics to unsubscribe from.
	/// A failed subscribe or unsubscribe is tried once more.
	/// </summary>
	/// <param name="tags">List of tags to subscribe to.</param>
	/// <param name="unsubscribe">List of tags to Unsubscribe from.</param>
	public async Task RegisterTagsAsync(string[] tags, string[] unsubscribe)
	{
		await Task.Run(() =>
			{
				if (string.IsNullOrWhiteSpace(MainActivity.NotificationRegistrationId))
				{
					Log.Error("SPORTY", "No device registration id to subscribe to azure hub");
					return;
				}
				foreach (string tag in tags)
				{
					string eTag = EnvironmentTag(tag);
					try
					{
						FirebaseMessaging.Instance.SubscribeToTopic(eTag);
					}
					catch (Exception ex)
					{
						// One retry only. If it also throws, the exception escapes Task.Run and
						// faults the returned task, and later tags are skipped.
						FirebaseMessaging.Instance.SubscribeToTopic(eTag);
					}
				}
				
				foreach (string t in unsubscribe)
				{
					string eTag = EnvironmentTag(t);
					try
					{
						// Both the raw and the prefixed topic are unsubscribed. In production they
						// are equal, so only one call is made. The retry repeats only the
						// raw-topic call.
						FirebaseMessaging.Instance.UnsubscribeFromTopic(t);
						if (eTag != t)
						{
							FirebaseMessaging.Instance.UnsubscribeFromTopic(eTag);
						}
					}
					catch (Exception ex)
					{
						FirebaseMessaging.Instance.UnsubscribeFromTopic(t);
					}
				}

				// The logged tags are the unprefixed names.
				Log.Info("SPORTY", "Registered with Firebase for tags " + string.Join(", ", tags));
			}
		).ConfigureAwait(false);
	}

    public async Task UnsubscribeAsync(string topic)
    {
		await Task.Run(() =>
		{
			// Without a registration id this returns before storing anything, so no pending
			// unsubscribe is kept.
			if (string.IsNullOrWhiteSpace(MainActivity.NotificationRegistrationId))
			{
				Log.Error("SPORTY", "No device registration id to subscribe to azure hub");
				return;
			}

			string envTopic = EnvironmentTag(topic);
			// Check to see whether we have any existing subscriptions for the topic. Otherwise, make one for future offline updates
			SubscriptionTopic? existingTopic =
				SubscriptionTopicStore.Current.Query(x => x.Topic == envTopic).FirstOrDefault();
			// The pending unsubscribe is stored before the network call, so it survives if the
			// call throws. It is deleted only after the call returns.
			if (existingTopic is null)
			{
				existingTopic = new SubscriptionTopic
				{
					Topic = envTopic,
					TopicAction = TopicAction.UnSubscribing
				};
				SubscriptionTopicStore.Current.Add(existingTopic);
			}

			try
			{
				FirebaseMessaging.Instance.UnsubscribeFromTopic(envTopic);
				SubscriptionTopicStore.Current.Delete(existingTopic);
			}
			catch (Exception ex)
			{
				// Nothing to do, unsubscribe will be handled in Background when it connects to the network
			}
		}).ConfigureAwait(false);
    }

    /// <summary>
    /// Subscribed to a topic, to which the Notifications client will get new messages when published
    /// </summary>
    /// <param name="topic"></param>
    public async Task SubscribeAsync(string topic)
    {
		await Task.Run(() =>
		{
			if (string.IsNullOrWhiteSpace(MainActivity.NotificationRegistrationId))
			{
				Log.Error("SPORTY", "No device registration id to subscribe to azure hub");
				return;
			}

			string eTopic = EnvironmentTag(topic);
			try
			{
				FirebaseMessaging.Instance.SubscribeToTopic(eTopic);
			}
			catch (Exception ex)
			{
				FirebaseMessaging.Instance.SubscribeToTopic(eTopic);
			}
		}).ConfigureAwait(false);
    }

    public PushService(ILogger<PushService> logger)
    {
        _logger = logger;
    }

	/// <summary>
	/// Where we have a subscription to a non-PROD FCM topic, prepend with UAT to differentiate
	/// </summary>
	/// <param name="oTag"></param>
	/// <returns></returns>
	private static string EnvironmentTag(string oTag)
	{
		var envTag = oTag;
		// Outside production, "news" becomes "UAT-news". Production topics pass through unchanged.
		if (AppSettings.CurrentEnv() != AvailableEnv.Production)
		{
			envTag = "UAT-" + oTag;
		}

		return envTag;
	}
}

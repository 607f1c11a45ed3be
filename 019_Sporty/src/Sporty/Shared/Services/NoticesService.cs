/*
 * Serves an organisation's notice history and notice subscriptions from the local database,
 * refreshing them from the remote API only when the local copy is empty or a refresh is requested
 * and the device is connected. Fetched items are mapped with Mapster into persistence models and
 * saved through DbManager before being returned, so the database acts as the cache. Push
 * registration uses subscription site ids as tags, gets the push service from the service locator,
 * and swallows any failure. When subscriptions are refreshed, the user's local IsSubscribed choice
 * wins over the remote value.
 */
using CommonServiceLocator;
using Mapster;
using Microsoft.Extensions.Logging;
using GarmeRen;
using Sporty.Shared.Dal;
using Sporty.Shared.Extensions;
using Sporty.Shared.Interfaces;
using GardaRia.Api;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Services;

/// <inheritdoc />
public class NoticesService : ServiceBase, INoticesService
{
    private readonly ILogger<NoticesService> _logger;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="logger"></param>
    public NoticesService(ILogger<NoticesService> logger)
    {
        _logger = logger;
    }

    /// <inheritdoc />
    public async Task<NoticeHistory[]> GetNoticesAsync(int organisationId, bool refresh)
    {
        var data = DbManager.Instance.GetSubscribedNoticeHistory(organisationId)?
            .ToList() ?? new List<NoticeHistory>();
        // Only sites the organisation is subscribed to are sent to the API, so the fetched history
        // is limited to those sites.
        var subscribedNoticeSiteIds = DbManager.Instance.GetNoticeSubscriptions(organisationId).Where(x => x.IsSubscribed).Select(x => x.SiteId).ToArray();

        if (!data.Any() || refresh)
        {
            if (await IsConnectedAsync())
            {
                // Requests page 1 with a page size of 20, so each refresh fetches a single page.
                var response = await _apiClient.NoticeHistoryPagedAsync(organisationId, subscribedNoticeSiteIds, 1, 20);
                if (response is { Items: not null })
                {
                    var results = response.Items.Adapt<List<NoticeHistory>>();

                    DbManager.Instance.SaveNewNotices(results);
                    DbManager.Instance.DeleteMissingNotices(organisationId, results);

                    // The stored history is read again so that the returned items are the database
                    // copies. Any fetched notice whose RemoteId is missing from that read is then
                    // appended. For example, if the read returns RemoteIds 1 and 2 and the fetch
                    // returned 1, 2 and 3, item 3 is added as the mapped copy.
                    data = DbManager.Instance.GetSubscribedNoticeHistory(organisationId)?
                        .ToList() ?? new List<NoticeHistory>();

                    foreach (var item in results)
                    {
                        if (data.All(x => x.RemoteId != item.RemoteId))
                        {
                            data.Add(item);
                        }
                    }
                }
            }
        }

        // Sorts newest first by SentOn, whether the data came from the cache or from the API.
        return data.OrderByDescending(x => x.SentOn).ToArray();
    }

    /// <inheritdoc />
    public async Task SubscribeToPushTopics()
    {
        try
        {
            if (AppSettings.IsRegisteredForPush)
            {
                _logger.LogInformation("Registering for push - {env}", AppSettings.CurrentEnv());

                var allTopics = GetAllActiveSubscriptionSiteIds();
                _logger.LogInformation($"Registering for push for siteIds: {allTopics.ToJson()}");

                var pushService = ServiceLocator.Current.GetInstance<IPushService>();
                // The remove list is empty, so this call only adds tags.
                await pushService.RegisterTagsAsync(allTopics, []);
            }
            else
            {
                _logger.LogInformation("Not registered for push");
            }
        }
        catch (Exception)
        {}
    }

    /// <inheritdoc />
    public string[] GetAllActiveSubscriptionSiteIds()
    {
        // There is no organisation filter here, so subscribed site ids from every stored
        // organisation become push tags.
        return DbManager.Instance.GetAllNoticeSubscriptions()
            .Where(x => x.IsSubscribed)
            .Select(x => x.SiteId.ToString())
            .ToList()
            .ToArray();
    }

    /// <inheritdoc />
    public void UpdateSubscription(NoticeSubscription item)
    {
        DbManager.Instance.UpdateSubscription(item);
    }

    /// <inheritdoc />
    public async Task UnsubscribeFromPushTopic(int organisationId)
    {
        try
        {
            if (AppSettings.IsRegisteredForPush)
            {
                // Every subscription of the organisation is removed as a tag, whether or not it is
                // currently subscribed.
                var topicsToUnsubscribeFrom = DbManager.Instance.GetNoticeSubscriptions(organisationId)
                    .Select(x => x.SiteId.ToString())
                    .ToArray();

                var pushService = ServiceLocator.Current.GetInstance<IPushService>();
                await pushService.RegisterTagsAsync([], topicsToUnsubscribeFrom);
            }
        }
        catch
        {
            // User refused to enable push when registering, this will fail every time they come to alerts
            // no way to tell if they get prompted again so just ignore failures
        }
    }

    /// <inheritdoc />
    public void ReadAllAlerts(int organisationId)
    {
        DbManager.Instance.ReadAllAlerts(organisationId);
    }

    /// <inheritdoc />
    public void ReadNoticeHistory(int organisationId, int id)
    {
        var item = DbManager.Instance.GetNoticeHistoryById(organisationId, id);
        // An unknown id is ignored silently and nothing is saved.
        if (item == null)
        {
            return;
        }

        item.IsRead = true;
        DbManager.Instance.SaveNoticeHistory(item);
    }

    /// <inheritdoc />
    public async Task<IList<NoticeSubscription>> GetNoticeSubscriptionsAsync(int organisationId, bool refresh)
    {
        try
        {
            var localSubscriptions = DbManager.Instance.GetNoticeSubscriptions(organisationId) ?? [];

            if (!localSubscriptions.Any() || refresh)
            {
                if (await IsConnectedAsync())
                {
                    // merge remote and local subscriptions so that remote values don't overwrite the local user choices
                    var remoteSubscriptions = (await _apiClient.NoticeSubscriptionsAsync(organisationId)).Adapt<NoticeSubscription[]>();
                    // Example: local SiteId 5 is unsubscribed and remote SiteId 5 is subscribed,
                    // so SiteId 5 is saved as unsubscribed. Local sites that are absent from the
                    // remote list are not carried over.
                    foreach (var localSubscription in localSubscriptions)
                    {
                        var match = remoteSubscriptions.FirstOrDefault(x => x.SiteId == localSubscription.SiteId);
                        if (match != null)
                        {
                            match.IsSubscribed = localSubscription.IsSubscribed;
                        }
                    }

                    DbManager.Instance.SaveNoticeSubscriptions(remoteSubscriptions);
                    // From here on, the remote list with the merged flags replaces the local list
                    // as the result.
                    localSubscriptions = remoteSubscriptions;
                }
            }

            // Ordered by Sport, then Grade, then the newest SeasonYear first.
            return localSubscriptions
                .OrderBy(x => x.Sport)
                .ThenBy(x => x.Grade)
                .ThenByDescending(x => x.SeasonYear)
                .ToList();
        }
        catch (Exception)
        {
            // Any failure, including a failed database read, yields an empty list instead of an
            // exception.
            return [];
        }
    }
}

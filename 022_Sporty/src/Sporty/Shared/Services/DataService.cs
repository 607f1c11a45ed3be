/*
 * Serves app screens by combining a local store (DbManager.Instance) with a remote ApiClient
 * resolved through the service locator. Several read methods share one pattern: read the stored
 * copy, call the API only when that copy is empty or a refresh is asked for and the connection
 * check passes, save the mapped result, then return it. Some methods swallow API failures and fall
 * back to stored data or a default, while others let them reach the caller. Push-topic
 * registration is driven by the stored notice subscriptions, and SeedOrganisationFromApi runs
 * several refreshes in parallel before registering those topics.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommonServiceLocator;
using Mapster;
using Newtonsoft.Json.Linq;
using Sporty.Api.General;
using Sporty.Api.General.ApiModels;
using GarmeRen.Abstractions;
using GarmeRen.General.Models;
using Sporty.Shared.Dal;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using GardaRia.Api.ApiModels;
using GardaRia.Dal.PersistenceModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.Services
{
	public partial class DataService
	{
		#region FIELDS

		/// <summary>
		/// Created on first read of Instance, but the public constructor means other instances can
		/// still be made.
		/// </summary>
		private static DataService _dataService;

		private readonly IConnectivityService _connectivityService;

		#endregion

		#region CTORS

		public DataService()
		{
			// Resolved once per instance, so the service locator must be configured before
			// Instance is first read.
			_connectivityService = ServiceLocator.Current.GetInstance<IConnectivityService>();
		}

		#endregion

		#region METHODS

		public int ActiveOrganisationId => DbManager.Instance.ActiveOrganisationId;

		public static DataService Instance => _dataService ?? (_dataService = new DataService());

		public string[] GetAllActiveSubscriptionSiteIds()
		{
			// Covers subscriptions of every organisation, not just the active one, and keeps only
			// those with IsSubscribed set; ids become strings for use as push tags.
			return DbManager.Instance.GetAllNoticeSubscriptions().Where(x => x.IsSubscribed).Select(x => x.SiteId.ToString()).ToList()
				.ToArray();
		}

		public ApiClient GetClient()
		{
			return ServiceLocator.Current.GetInstance<ApiClient>();
		}

		private async Task<bool> IsConnectedAsync()
		{
			// A poor connection counts as not connected, so API calls are skipped in that case
			// too.
			return !await _connectivityService.IsOfflineOrHasPoorConnectionAsync();
		}

		public async Task<Contact> GetContactAsync(int organisationId, bool refresh)
		{
			var data = DbManager.Instance.GetContact(organisationId);
			// With nothing stored the API is tried even when offline; otherwise it is called only
			// for a refresh while connected.
			if (data == null || (refresh && await IsConnectedAsync()))
			{
				try
				{
					var response = await GetClient().ContactAsync(organisationId);
					data = response.Adapt<Contact>();
				}
				catch
				{
					// On failure nothing is saved and the caller gets the stored contact, or an
					// empty Contact when none exists.
					return data ?? new Contact();
				}

				DbManager.Instance.SaveContact(data);
			}
			return data;
		}

		public async Task<GalleryAsset[]> GetGalleryFolderAssetsAsync(int organisationId, int containerId)
		{
			// Gallery assets are not cached, so offline callers get an empty array.
			if (!await IsConnectedAsync())
			{
				return new GalleryAsset[0];
			}

			return await GetClient().GalleryFolderAssetsAsync(organisationId, containerId);
		}

		public async Task<TranslationLanguage[]> GetLanguagesAsync()
		{
			try
			{
				var data = DbManager.Instance.GetLanguages();
				// Languages are fetched only while the store is empty; once saved they are never
				// refreshed here.
				if (!data.Any())
				{
					if (await IsConnectedAsync())
					{
						data = (await GetClient().LanguagesAsync()).Adapt<List<TranslationLanguage>>().ToArray();
						DbManager.Instance.ResetLanguages(data);
					}
					else
					{
						// An offline start with no stored languages yields a single English entry,
						// which is not saved.
						return new TranslationLanguage[]
						{
							new TranslationLanguage()
							{
								LanguageCode = "en",
								Language = "English",
								OrderId = 1
							}
						};
					}
				}

				return data;
			}
			catch
			{
				// Any exception, including from the store read, yields the same unsaved English
				// default.
				return new TranslationLanguage[]
				{
					new TranslationLanguage()
					{
						LanguageCode = "en",
						Language = "English",
						OrderId = 1
					}
				};
			}
		}

		public async Task<News[]> GetNewsListPageAsync(int organisationId, int page, int pageSize)
		{
			if (await IsConnectedAsync())
			{
				// Always fetches the first 100 items whatever page and pageSize are, so paging
				// runs over the local store; API failures reach the caller.
				var apiResponse = await GetClient().NewsListAsync(organisationId, 1, 100);
				var response = apiResponse.Adapt<News[]>();
				DbManager.Instance.InsertOrUpdateNewsList(response);
			}

			// Sorted by SortOrder then Date, both descending; for page 2 and pageSize 10,
			// Skip(10).Take(10) returns items 11 to 20.
			return DbManager.Instance.GetNewsList(organisationId)
				.OrderByDescending(x => x.SortOrder)
				.ThenByDescending(x => x.Date)
				.ToArray()
				.Skip((page - 1) * pageSize)
				.Take(pageSize)
				.ToArray();
		}

		public async Task<NoticeHistory[]> GetNoticesAsync(int organisationId,
			bool refresh)
		{
			var data = DbManager.Instance.GetSubscribedNoticeHistory(organisationId)?.ToList() ??
				new List<NoticeHistory>();

			// These site ids are sent to the API so only notices for subscribed sites come back.
			int[] subscribedNoticeSiteIds = DbManager.Instance.GetNoticeSubscriptions(organisationId)
				.Where(x => x.IsSubscribed)
				.Select(x => x.SiteId)
				.ToArray();


			if ((!data.Any() || refresh) && await IsConnectedAsync())
			{
				// Only the first 50 notices are requested.
				var remoteResponse = await GetClient().NoticeHistoryPagedAsync(organisationId, subscribedNoticeSiteIds, 1, 50);

				if (remoteResponse != null && remoteResponse.Items != null)
				{
					var remoteResult = remoteResponse.Items.Adapt<List<NoticeHistory>>();
					DbManager.Instance.SaveNewNotices(remoteResult);
					// Locally stored notices absent from this remote page are removed after the
					// new ones are saved.
					DbManager.Instance.DeleteMissingNotices(organisationId, remoteResult);

					//get the join of local and remote
					data = (DbManager.Instance.GetSubscribedNoticeHistory(organisationId)?.ToList() ??
						new List<NoticeHistory>());

					// Remote items that the re-read stored list does not contain are appended,
					// matched by RemoteId, so the result holds each notice once.
					foreach (var item in remoteResult)
					{
						if (data.All(x => x.RemoteId != item.RemoteId))
						{
							data.Add(item);
						}
					}

				}
			}

			// Newest SentOn first.
			return data.OrderByDescending(x => x.SentOn).ToArray();
		}

		public async Task<IList<NoticeSubscription>> GetNoticeSubscriptionsAsync(int organisationId, bool refresh)
		{
			try
			{
				var localSubscriptions = DbManager.Instance.GetNoticeSubscriptions(organisationId) ??
					new NoticeSubscription[] { };
				if ((!localSubscriptions.Any() || refresh) && await IsConnectedAsync())
				{
					var remoteSubscriptions = (await GetClient().NoticeSubscriptionsAsync(organisationId))
						.Adapt<NoticeSubscription[]>();

					// Keeps the user's IsSubscribed choice for sites present both locally and
					// remotely; sites only in the API response keep the API's value.
					foreach (var localSubscription in localSubscriptions)
					{
						var match = remoteSubscriptions.FirstOrDefault(x => x.SiteId == localSubscription.SiteId);
						if (match != null)
						{
							match.IsSubscribed = localSubscription.IsSubscribed;
						}
					}

					DbManager.Instance.SaveNoticeSubscriptions(remoteSubscriptions);

					// The returned list becomes the remote set, so sites held only locally drop
					// out of the result.
					localSubscriptions = remoteSubscriptions;
				}

				// Ordered by Sport, then Grade, then newest SeasonYear first.
				return localSubscriptions
					.OrderBy(x => x.Sport)
					.ThenBy(x => x.Grade)
					.ThenByDescending(x => x.SeasonYear).ToList();
			}
			catch (Exception)
			{
				// Any failure yields an empty list, even when local subscriptions existed.
				return new NoticeSubscription[] { };
			}
		}


		public OrganisationSetting[] GetOrganisations()
		{
			return DbManager.Instance.GetOrganisations();
		}

		public OrganisationSetting GetActiveOrganisation()
		{
			// Returns null when no stored organisation is active.
			return DbManager.Instance.GetOrganisations().FirstOrDefault(x => x.IsActive);
		}

		public async Task<bool> HasAbsenteeFormAsync(int organisationId)
		{
			if (!await IsConnectedAsync())
			{
				return false;
			}

			try
			{
				// API failures are reported as no absentee form.
				return await GetClient().AbsenteeAsync(organisationId);
			}
			catch
			{
				return false;
			}
		}

		public async Task<HomePageDto> GetOrganisationSettingAsync(int organisationId, bool loadFromApi)
		{
			HomePageDto data = DbManager.Instance.GetOrganisationSetting(organisationId);
			var isConnected = await IsConnectedAsync();
			// The API is used when nothing is stored, or when loadFromApi is set and the device is
			// connected.
			if (data?.OrganisationSetting == null || (loadFromApi && isConnected))
			{
				try
				{
					SettingsResponse response = await GetClient().SettingsAsync(organisationId);
					// Menu items take the requested organisationId rather than the response's, and
					// the API Id is stored as MenuId.
					var menuItems = response.MenuItems.Select(menuItem => new HomepageMenuItem
					{
						OrganisationId = organisationId,
						DisplayName = menuItem.DisplayName,
						IconName = menuItem.IconName,
						OrderNumber = menuItem.OrderNumber,
						Url = menuItem.Url,
						MenuId = menuItem.Id
					}).ToArray();

					// The saved setting is always marked active.
					OrganisationSetting os = new OrganisationSetting
					{
						OrganisationId = response.OrganisationId,
						Name = response.Name,
						LogoUrl = response.LogoUrl,
						Title = response.Title,
						GameDayIconColour = response.GameDayIconColour,
						HomePageBackgroundUri =
							response.HomePageBackgroundUri,
						NavigationBarColour = response.NavigationBarColour,
						NavigationBarTextColour = response.NavigationBarTextColour,
						ShowAdvertisingInMobileApp =
							response.ShowAdvertisingInMobileApp,
						EasyWebAddress = response.EasyWebAddress,
						IsActive = true,
						SiteTextFontFamily = response.SiteTextFontFamily,
						FinalScoringEnabled = response.FinalScoringEnabled
					};
					DbManager.Instance.SaveOrganisationSetting(os, menuItems);
					// Re-read from the store so the returned DTO holds the saved setting together
					// with its menu items.
					data = DbManager.Instance.GetOrganisationSetting(organisationId);
					data.WasLoadedFromApi = true;
				}
				catch (Exception ex)
				{
					// When a stored setting exists the error is swallowed and the stored copy is
					// returned without WasLoadedFromApi being set here.
					if (data?.OrganisationSetting == null)
					{
						// No setting is stored for this organisation, so there is nothing to fall
						// back on and the failure is passed to the caller.
						throw;
					}
				}

			}
			return data;
		}

		public async Task<News> GetNewsArticleAsync(int organisationId, int newsId, bool refresh)
		{
			var data = DbManager.Instance.GetNewsArticle(organisationId, newsId);

			// Fetches when the article is missing or has blank content, or when a refresh is asked
			// for, in both cases only while connected; API failures reach the caller.
			if ((((data == null) || string.IsNullOrWhiteSpace(data.Content)) && await IsConnectedAsync()) ||
				(await IsConnectedAsync() && refresh))
			{
				var response = await GetClient().NewsArticleAsync(organisationId, newsId);
				data = response.Adapt<News>();
				DbManager.Instance.SaveNewsArticle(data);
			}

			return data;
		}

		public void ReadAllNewsArticles(int organisationId)
		{
			DbManager.Instance.ReadAllNewsArticles(organisationId);
		}

		public void ReadAllAlerts(int organisationId)
		{
			DbManager.Instance.ReadAllAlerts(organisationId);
		}

		public void ReadNewsArticle(int organisationId, int newsId)
		{
			var item = DbManager.Instance.GetNewsArticle(organisationId, newsId);

			// Articles that are not stored are silently ignored.
			if (item == null)
			{
				return;
			}

			item.IsRead = true;
			DbManager.Instance.SaveNewsArticle(item);
		}

		public void ReadNoticeHistory(int organisationId, int id)
		{
			var item = DbManager.Instance.GetNoticeHistoryById(organisationId,
				id);

			// Notices that are not stored are silently ignored.
			if (item == null)
			{
				return;
			}

			item.IsRead = true;
			DbManager.Instance.SaveNoticeHistory(item);
		}

		public async Task<RegistrationForm[]> GetRegistrationFormsAsync(int organisationId, bool refresh)
		{
			var data = DbManager.Instance.GetRegistrationForms(organisationId);

			// When offline with nothing stored, the empty stored result is returned.
			if ((!data.Any() || refresh) && await IsConnectedAsync())
			{
				var response = await GetClient().RegistrationFormsAsync(organisationId);
				data = response.Adapt<ICollection<RegistrationForm>>().ToArray();
				DbManager.Instance.SaveRegistrationForms(data);
			}

			return data;
		}

		public async Task SeedOrganisationFromApi(int organisationId)
		{
			// All four tasks start here, before the try, and run concurrently.
			var getRegFormsTask = GetRegistrationFormsAsync(organisationId, true);
			var getContactTask = GetContactAsync(organisationId, true);
			var getGalleryFoldersTask = GetGalleryFoldersAsync(organisationId, true);
			var getSubscriptionsTask = GetNoticeSubscriptionsAsync(organisationId, true);

			try
			{
				// If any task faults, WhenAll throws, push registration is skipped and the error
				// is swallowed.
				await Task.WhenAll(getRegFormsTask, getContactTask, getGalleryFoldersTask, getSubscriptionsTask);
				// Runs after the subscription refresh so the tags reflect the merged IsSubscribed
				// states.
				await SubscribeToPushTopics();
			}
			catch (Exception ex)
			{
			}
		}

		public async Task SubscribeToPushTopics()
		{
			try
			{
				// Nothing is registered unless the app is registered for push.
				if (App.IsRegisteredForPush)
				{
					var siteIds = Instance.GetAllActiveSubscriptionSiteIds();
					// Adds the subscribed site ids as tags and removes none.
					await DependencyService.Get<IPushService>().RegisterTagsAsync(siteIds, new string[] { });
				}
			}
			catch (Exception ex)
			{
			}
		}

		public async Task UnsubscribeFromPushTopic(int organisationId)
		{
			try
			{
				if (App.IsRegisteredForPush)
				{
					// Every subscription of the organisation is taken regardless of IsSubscribed,
					// and all its site ids are passed as tags to remove.
					var siteIds = DbManager.Instance.GetNoticeSubscriptions(organisationId)
						.Select(x => x.SiteId.ToString())
						.ToArray();
					await DependencyService.Get<IPushService>().RegisterTagsAsync(new string[] { }, siteIds);
				}
			}
			catch (Exception e)
			{
			}
		}

		public void SetActiveOrganisation(int organisationId)
		{
			DbManager.Instance.SetActiveOrganisation(organisationId);
		}

		public void UpdateSubscription(NoticeSubscription item)
		{
			DbManager.Instance.UpdateSubscription(item);
		}

		#endregion
	}
}

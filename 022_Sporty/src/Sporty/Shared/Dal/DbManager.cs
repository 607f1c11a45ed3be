/*
 * Keeps an app's organisation-scoped data in one SQLite connection: settings, home page menu
 * items, contacts, gallery, news, registration forms, notice subscriptions and history, and
 * translation languages. Both constructors call Init to create the ten tables before any query
 * runs. Reads filter by OrganisationId. Saves either clear a whole table and refill it,
 * insert-or-replace by primary key, or reconcile stored rows with an incoming list by updating
 * matches, inserting new rows and deleting missing ones. The active organisation id is cached in a
 * static field that every instance shares; it is loaded lazily from the IsActive flag and
 * overwritten by SetActiveOrganisation.
 */
using GardaRia.Dal.PersistenceModels;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using Sporty.Shared.Dto;
using Xamarin.Essentials;
using Xamarin.Forms;
using GalleryAsset = GarmeRen.General.Models.GalleryAsset;
using News = Sporty.Shared.Dal.PersistenceModels.News;

namespace Sporty.Shared.Dal
{
    public class DbManager
    {
        /// <summary>
        /// Backs Instance and is set on the first read of it. Instances built directly with either
        /// constructor are separate objects and do not touch this field.
        /// </summary>
        private static DbManager _instance;
        private readonly SQLiteConnection _connection;
        /// <summary>
        /// Static, so every DbManager shares it. Zero means not yet loaded, and
        /// ActiveOrganisationId queries the table again while it stays zero.
        /// </summary>
        private static int _activeOrganisationId;
        /// <summary>
        /// Takes a supplied connection and runs Init, so the tables exist before any other method
        /// queries them.
        /// </summary>
        public DbManager(SQLiteConnection connection)
        {
            _connection = connection;
            Init();

        }

        /// <summary>
        /// Takes the connection from the platform's ISqliteHelper, resolved through Xamarin.Forms
        /// DependencyService.
        /// </summary>
        public DbManager()
        {
            _connection = DependencyService.Get<Interfaces.ISqliteHelper>().CurrentConnection();
            Init();

        }

        /// <summary>
        /// sqlite-net's CreateTable creates a missing table and adds new model columns to an
        /// existing one. Running it on every construction therefore keeps the schema in step with
        /// the models without dropping stored rows.
        /// </summary>
        private void Init()
        {
            _connection.CreateTable<OrganisationSetting>();
            _connection.CreateTable<HomepageMenuItem>();
            _connection.CreateTable<Contact>();
            _connection.CreateTable<GalleryAsset>();
            _connection.CreateTable<GalleryFolder>();
            _connection.CreateTable<News>();
            _connection.CreateTable<RegistrationForm>();
            _connection.CreateTable<NoticeSubscription>();
            _connection.CreateTable<NoticeHistory>();
            _connection.CreateTable<TranslationLanguage>();
        }

        public static DbManager Instance => _instance ?? (_instance = new DbManager());

        /// <summary>
        /// Returns the first contact for the organisation, or null when there is none.
        /// </summary>
        public Contact GetContact(int organisationId)
        {
            return _connection.Table<Contact>().FirstOrDefault(x => x.OrganisationId == organisationId);
        }

        public TranslationLanguage[] GetLanguages()
        {
            return _connection.Table<TranslationLanguage>().ToArray();
        }

        public GalleryFolder[] GetGalleryFolders(int organisationId)
        {
            return _connection.Table<GalleryFolder>().Where(x => x.OrganisationId == organisationId).ToArray();
        }

        public News GetNewsArticle(int organisationId, int newsId)
        {
            return _connection.Table<News>().FirstOrDefault(x => x.OrganisationId == organisationId && x.Id == newsId);
        }

        /// <summary>
        /// Looks the row up by its local NoticeId. GetNoticeHistoryByRemoteId looks it up by the
        /// RemoteId instead.
        /// </summary>
        public NoticeHistory GetNoticeHistoryById(int organisationId, int id)
        {
            return _connection.Table<NoticeHistory>().FirstOrDefault(x => x.OrganisationId == organisationId && x.NoticeId == id);
        }
        
        public NoticeHistory GetNoticeHistoryByRemoteId(int organisationId, int? remoteId)
        {
            return _connection.Table<NoticeHistory>().FirstOrDefault(x => x.OrganisationId == organisationId && x.RemoteId == remoteId);
        }

        /// <summary>
        /// Rows with a null RemoteId are filtered out first, so GetValueOrDefault never turns a
        /// missing id into 0. For example, stored remote ids 7, null and 9 give [7, 9].
        /// </summary>
        public int[] GetNoticeHistoryRemoteIdsForOrgId(int organisationId)
        {
            return _connection.Table<NoticeHistory>().Where(x => x.OrganisationId == organisationId && x.RemoteId != null).Select(x => x.RemoteId.GetValueOrDefault()).ToArray();
        }

        public News[] GetNewsList(int organisationId)
        {
            return _connection.Table<News>().Where(x => x.OrganisationId == organisationId).ToArray();
        }

        /// <summary>
        /// The setting is null when the organisation has no OrganisationSetting row; the menu array
        /// is then still filled from HomepageMenuItem.
        /// </summary>
        public HomePageDto GetHomePageDto(int organisationId)
        {

            var setting = _connection.Table<OrganisationSetting>().FirstOrDefault(x => x.OrganisationId == organisationId);
            // Leaves out any menu item whose DisplayName equals "Settings".
            var menus = _connection.Table<HomepageMenuItem>().Where(x => x.OrganisationId == organisationId && !x.DisplayName.Equals("Settings")).ToArray();
            return new HomePageDto
            {
                OrganisationSetting = setting,
                MenuItems = menus
            };
        }
        
        public RegistrationForm[] GetRegistrationForms(int organisationId)
        {
            return _connection.Table<RegistrationForm>().Where(x => x.OrganisationId == organisationId).ToArray();
        }

        /// <summary>
        /// InsertOrReplace returns the number of rows written, so true means at least one row was
        /// stored.
        /// </summary>
        public bool SaveContact(Contact data)
        {
            return _connection.InsertOrReplace(data) > 0;
        }

        /// <summary>
        /// DeleteAll empties the GalleryFolder table for every organisation before the given
        /// folders are inserted in one transaction.
        /// </summary>
        public bool SaveGalleryFolders(GalleryFolder[] data)
        {
            _connection.DeleteAll<GalleryFolder>();
            return InsertOrReplace(data);
        }

        public bool SaveNewsArticle(News data)
        {
            return _connection.InsertOrReplace(data) > 0;
        }

        /// <summary>
        /// A NoticeId above zero is taken to mean a stored row and is updated; zero or less
        /// inserts. Update returns 0 when no row has that key, which gives false.
        /// </summary>
        public bool SaveNoticeHistory(NoticeHistory data)
        {
            if (data.NoticeId > 0)
            {
                return _connection.Update(data) > 0;
            }
            else
            {
                return _connection.Insert(data) > 0;
            }
        }

        /// <summary>
        /// Reconciles stored news with an API list. An empty array returns false without touching
        /// the table. Phase one matches on Id alone and updates or inserts. Phase two deletes the
        /// organisation's rows that are absent from the list. Example: stored ids 1, 2, 3 for
        /// organisation 5 and incoming 2, 3, 4 updates 2 and 3, inserts 4, then deletes 1.
        /// </summary>
        public bool InsertOrUpdateNewsList(News[] apiData)
        {
            if (!apiData.Any())
                return false;

            _connection.BeginTransaction();
            foreach (var item in apiData)
            {
                // Only the fields copied below are overwritten, so stored values such as IsRead
                // survive a refresh.
                var existingItem = _connection.Table<News>().FirstOrDefault(x => x.Id == item.Id);
                if (existingItem != null)
                {
                    existingItem.Content = item.Content;
                    existingItem.Summary = item.Summary;
                    existingItem.Title = item.Title;
                    existingItem.SortOrder = item.SortOrder;
                    existingItem.HasVideoUrl = item.HasVideoUrl;
                    existingItem.VideoUrl = item.VideoUrl;
                    existingItem.ThumbNailUrl = item.ThumbNailUrl;

                    _connection.Update(existingItem);
                }
                else
                {
                    _connection.Insert(item);
                }
            }
            // The first transaction commits before the delete pass, so the inserted rows are
            // already present when existing ids are read.
            _connection.Commit();
            // remove items not in the latest dataset 
            var orgId = apiData.First().OrganisationId;
            // The organisation of the first item is used for the whole array. ToArray reads every
            // id into memory before any delete runs.
            var existingIds = _connection.Table<News>().Where(x => x.OrganisationId == orgId).ToArray().Select(x => x.Id);
            _connection.BeginTransaction();
            foreach (var existingItemId in existingIds)
            {
                var find = apiData.FirstOrDefault(x => x.Id == existingItemId);
                if (find == null)
                {
                    var sql = $"DELETE FROM News where Id = {existingItemId}";
                    _connection.Execute(sql);
                }
            }
            _connection.Commit();
            return true;
        }

        /// <summary>
        /// Like SaveNoticeHistory, but an unsaved notice (NoticeId 0) with a RemoteId already
        /// stored for its organisation is skipped and returns false. A null RemoteId always
        /// inserts.
        /// </summary>
        public bool SaveNotice(NoticeHistory data)
        {
            if (data.NoticeId == 0)
            {
                // call from background thread so check we don't already have this in the dataset
                if (data.RemoteId != null && (GetNoticeHistoryByRemoteId(data.OrganisationId, data.RemoteId) != null))
                    return false;

                return _connection.Insert(data) > 0;
            }

            return _connection.Update(data) > 0;
        }

        /// <summary>
        /// Upserts keyed on organisation plus RemoteId. On a match only Message and SiteName
        /// change, so read state and other local fields are kept. Each write runs on its own,
        /// without a transaction.
        /// </summary>
        public void SaveNewNotices(ICollection<NoticeHistory> data)
        {
            foreach (var item in data)
            {
                var existingItem = GetNoticeHistoryByRemoteId(item.OrganisationId, item.RemoteId);
                if (existingItem == null)
                {
                    _connection.Insert(item);
                }
                else
                {
                    existingItem.Message = item.Message;
                    existingItem.SiteName = item.SiteName;
                    _connection.Update(existingItem);
                }
            }
        }

        /// <summary>
        /// Deletes the organisation's stored notices whose RemoteId is absent from data. Rows with
        /// a null RemoteId are never candidates, because GetNoticeHistoryRemoteIdsForOrgId excludes
        /// them. Example: stored 7 and 9 with incoming 9 deletes only 7.
        /// </summary>
        public void DeleteMissingNotices(int orgId, ICollection<NoticeHistory> data)
        {
            var existingIds = GetNoticeHistoryRemoteIdsForOrgId(orgId);
            foreach (var remoteId in existingIds)
            {
                if (!data.Any(x => x.RemoteId == remoteId))
                {
                    _connection.Execute($"DELETE FROM NoticeHistory WHERE OrganisationId={orgId} AND RemoteId={remoteId}");
                }
            }
        }

        /// <summary>
        /// Replaces the organisation's menu items wholesale, then upserts the setting. The return
        /// value reflects only the setting write.
        /// </summary>
        public bool SaveOrganisationSetting(OrganisationSetting record, HomepageMenuItem[] menuItems)
        {
            _connection.Execute($"DELETE from HomepageMenuItem where organisationId = {record.OrganisationId}");
            _connection.InsertAll(menuItems);
            return _connection.InsertOrReplace(record) > 0;
        }

        public bool UpdateOrganisationSetting(OrganisationSetting record)
        {
            return _connection.Update(record) > 0;
        }

        public bool SaveRegistrationForms(RegistrationForm[] data)
        {
            _connection.DeleteAll<RegistrationForm>();
            return  InsertOrReplace(data);
        }

        /// <summary>
        /// Writes every item inside one transaction. Any exception rolls back all of them and
        /// returns false. An empty sequence commits nothing and returns true.
        /// </summary>
        private bool InsertOrReplace<T>(IEnumerable<T> data)
        {
            try
            {
                _connection.BeginTransaction();
                foreach (var item in data)
                {
                    _connection.InsertOrReplace(item);
                }
                _connection.Commit();
                return true;
            }
            catch (Exception x)
            {
                _connection.Rollback();
                return false;
            }
        }

        /// <summary>
        /// Runs the same steps as InsertOrReplace.
        /// </summary>
        private bool InsertReplace<T>(IEnumerable<T> data)
        {
            try
            {
                _connection.BeginTransaction();
                foreach (var item in data)
                {
                    _connection.InsertOrReplace(item);
                }
                _connection.Commit();
                return true;
            }
            catch (Exception x)
            {
                _connection.Rollback();
                return false;
            }
        }

        public OrganisationSetting[] GetOrganisations()
        {
            return _connection.Table<OrganisationSetting>().OrderBy(x => x.Name).ToArray();
        }

        public OrganisationSetting GetOrganisation(int organisationId)
        {
            return _connection.Table<OrganisationSetting>().FirstOrDefault(x => x.OrganisationId == organisationId);
        }

        /// <summary>
        /// ExecuteScalar yields 0 when no row is active. The cache then stays at zero and the query
        /// repeats on the next read.
        /// </summary>
        public int ActiveOrganisationId
        {
            get
            {
                if (_activeOrganisationId == 0)
                {
                    _activeOrganisationId = _connection.ExecuteScalar<int>("SELECT organisationId FROM OrganisationSetting WHERE  IsActive = 1");
                }
                return _activeOrganisationId;
            }
        }

        /// <summary>
        /// The cache takes the new id first. Every organisation row is then updated to inactive one
        /// at a time, and only then is the target marked active. If no row has the id, the method
        /// returns with all rows inactive while the cache holds the id.
        /// </summary>
        public void SetActiveOrganisation(int organisationId)
        {
            _activeOrganisationId = organisationId;
            foreach (var item in _connection.Table<OrganisationSetting>().ToArray())
            {
                item.IsActive = false;
                _connection.Update(item);
            }

            var organisation = _connection.Table<OrganisationSetting>().FirstOrDefault(x => x.OrganisationId == organisationId);
            if (organisation == null)
                return;

            organisation.IsActive = true;
            _connection.Update(organisation);
        }
        
        /// <summary>
        /// Removes the organisation's menu items, its notice subscriptions and its setting row. Its
        /// news, notices, contacts and forms are not deleted here.
        /// </summary>
        public void DeleteOrganisation(int organisationId)
        {
            var setting = GetHomePageDto(organisationId).OrganisationSetting;

            _connection.Execute($"DELETE from HomepageMenuItem where organisationId = {organisationId}");
            _connection.Execute($"DELETE from NoticeSubscription where organisationId = {organisationId}");
            _connection.Delete(setting);
        }
        

        public NoticeSubscription[] GetNoticeSubscriptions(int organisationId)
        {
            return _connection.Table<NoticeSubscription>().Where(x=>x.OrganisationId == organisationId).ToArray();
        }

        public NoticeSubscription[] GetAllNoticeSubscriptions()
        {
            return _connection.Table<NoticeSubscription>().ToArray();
        }

        /// <summary>
        /// Inserts only subscriptions whose SiteId is not already stored for any organisation.
        /// Existing rows are left unchanged, and an empty array returns at once.
        /// </summary>
        public void SaveNoticeSubscriptions(NoticeSubscription[] data)
        {
            if (!data.Any())
                return;

            foreach (var item in data)
            {
                var existingItem = _connection.Table<NoticeSubscription>().Any(x => x.SiteId == item.SiteId);
                if(!existingItem)
                    _connection.Insert(item);
            }
        }

        /// <summary>
        /// Unsubscribing deletes every stored notice for that SiteId, across all organisations,
        /// after the row itself is updated.
        /// </summary>
        public void UpdateSubscription(NoticeSubscription item)
        {
            _connection.Update(item);
            if (!item.IsSubscribed)
            {
                _connection.Execute("DELETE FROM NoticeHistory WHERE SiteId = ?", item.SiteId);
            }    
        }

        /// <summary>
        /// Returns, newest SentOn first, the notices from sites that are the organisation's main
        /// site or are subscribed. It also returns the organisation's notices that have no RemoteId
        /// or have SiteId 0. Example: subscriptions for sites 3 (main) and 4 (unsubscribed) keep
        /// site 3 notices and drop site 4 ones.
        /// </summary>
        public NoticeHistory[] GetSubscribedNoticeHistory(int organisationId)
        {
            var subscriptions = _connection.Table<NoticeSubscription>().Where(x => x.OrganisationId == organisationId).ToArray();
            var siteIds = subscriptions.Where(x => x.IsMainSite || x.IsSubscribed).Select(x => x.SiteId).ToArray();

            return _connection.Table<NoticeHistory>()
                .Where(x => siteIds.Contains(x.SiteId) || (x.RemoteId == null && x.OrganisationId == organisationId) || (x.SiteId == 0 && x.OrganisationId == organisationId) )
                .OrderByDescending(x => x.SentOn)
                .ToArray();
        }

        /// <summary>
        /// Applies the same site and organisation filter as GetSubscribedNoticeHistory, restricted
        /// to unread rows, so the count covers the rows that list would show as unread.
        /// </summary>
        public int GetSubscribedUnreadCount(int organisationId)
        {
            var subscriptions = _connection.Table<NoticeSubscription>().Where(x => x.OrganisationId == organisationId).ToArray();
            var siteIds = subscriptions.Where(x => x.IsMainSite || x.IsSubscribed).Select(x => x.SiteId).ToArray();

            return _connection.Table<NoticeHistory>().Where(x=>x.IsRead==false)
                .Where(x => siteIds.Contains(x.SiteId) || (x.RemoteId == null && x.OrganisationId == organisationId) || (x.SiteId == 0 && x.OrganisationId == organisationId))
                .Count();
        }

        /// <summary>
        /// Empties the language table and inserts the new set; an empty array leaves the table
        /// empty.
        /// </summary>
        public void ResetLanguages(TranslationLanguage[] data)
        {
            _connection.DeleteAll<TranslationLanguage>();
            _connection.InsertAll(data);
        }

        /// <summary>
        /// Marks every news article of the organisation read in one UPDATE. ReadAllAlerts does the
        /// same for notices.
        /// </summary>
        public void ReadAllNewsArticles(int organisationId)
        {
            _connection.Execute("UPDATE News SET IsRead=1 WHERE OrganisationId=?", organisationId);
        }

        public void ReadAllAlerts(int organisationId)
        {
            _connection.Execute("UPDATE NoticeHistory SET IsRead=1 WHERE OrganisationId=?", organisationId);
        }

    }
}

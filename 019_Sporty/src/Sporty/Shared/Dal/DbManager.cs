/*
 * Wraps one sqlite-net connection as the local store for organisation settings, homepage menus,
 * contacts, gallery folders, news, registration forms, notice subscriptions, notice history and
 * chat tables. Both constructors create the tables before any query runs. The static Instance
 * builds one shared manager from the connection resolved through the service locator. Sync methods
 * from API data upsert rows by key and then delete rows missing from the incoming set, either per
 * organisation or by clearing the whole table. Most reads filter by organisation id, and the
 * active organisation id is cached in a static field shared by all instances.
 */
using System.Linq.Expressions;
using CommonServiceLocator;
using SQLite;
using GardaRia.Dal.PersistenceModels;
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using TeamChat = Sporty.Application.Dal.PersistenceModels.Chat.TeamChat;
using News = Sporty.Shared.Dal.PersistenceModels.News;
// ReSharper disable NotResolvedInText

namespace Sporty.Shared.Dal;

/// <summary>
/// https://github.com/praeclarum/sqlite-net
/// </summary>
public class DbManager
{
    /// <summary>
    /// Lazily created by Instance, so every caller of Instance shares this one object and its
    /// connection.
    /// </summary>
    private static DbManager _instance;
    private readonly SQLiteConnection _connection;
    /// <summary>
    /// Static, so every DbManager shares it; 0 means not yet loaded and makes ActiveOrganisationId
    /// query the database again.
    /// </summary>
    private static int _activeOrganisationId;

    /// <summary>
    /// Uses the parameterless constructor, so the service locator must be able to resolve
    /// ISqliteHelper before the first read.
    /// </summary>
    public static DbManager Instance => _instance ?? (_instance = new DbManager());

    /// <summary>
    /// Lets a caller supply its own connection; Init still runs so the tables exist on that
    /// connection too.
    /// </summary>
    public DbManager(SQLiteConnection connection)
    {
        _connection = connection;
        Init();
    }

    public DbManager()
    {
        var helper = ServiceLocator.Current.GetInstance<ISqliteHelper>();
        _connection = helper.CurrentConnection();
        Init();
    }

    /// <summary>
    /// CreateTable creates each mapped table when it is absent, which is why this runs on every
    /// construction before any query.
    /// </summary>
    private void Init()
    {
        _connection.CreateTable<OrganisationSetting>();
        _connection.CreateTable<HomepageMenuItem>();
        _connection.CreateTable<Contact>();
        _connection.CreateTable<GarmeRen.General.Models.GalleryAsset>();
        _connection.CreateTable<GalleryFolder>();
        _connection.CreateTable<News>();
        _connection.CreateTable<RegistrationForm>();
        _connection.CreateTable<NoticeSubscription>();
        _connection.CreateTable<NoticeHistory>();
        _connection.CreateTable<TranslationLanguage>();
        _connection.CreateTable<Sporty.Application.Dal.ChatToken>();
        _connection.CreateTable<TeamChat>();
        _connection.CreateTable<TeamChatMember2>();
        _connection.CreateTable<TeamChatMessage>();
    }

  

    public Contact GetContact(int organisationId)
    {
        return _connection.Table<Contact>().FirstOrDefault(x => x.OrganisationId == organisationId);
    }

    public TranslationLanguage[] GetLanguages()
    {
        return _connection.Table<TranslationLanguage>().ToArray();
    }

    public GalleryFolder[] GetGalleryFolders( int organisationId)
    {
        return _connection.Table<GalleryFolder>().Where(x => x.OrganisationId == organisationId).ToArray();
    }

    public News GetNewsArticle(int organisationId, int newsId)
    {
        return _connection.Table<News>().FirstOrDefault(x => x.OrganisationId == organisationId && x.Id == newsId);
    }

    public NoticeHistory GetNoticeHistoryById(int organisationId, int id)
    {
        return _connection.Table<NoticeHistory>().FirstOrDefault(x=>x.OrganisationId == organisationId && x.NoticeId == id);
    }

    public NoticeHistory GetNoticeHistoryByRemoteId(int organisationId, int? remoteId)
    {
        return _connection.Table<NoticeHistory>().FirstOrDefault(x=>x.OrganisationId == organisationId && x.RemoteId == remoteId);
    }

    public int[] GetNoticeHistoryRemoteIdsForOrgId(int organisationId)
    {
        // Null remote ids are filtered out first, so GetValueOrDefault never yields 0 for a notice
        // that exists only locally.
        return _connection.Table<NoticeHistory>().Where(x=>x.OrganisationId == organisationId && x.RemoteId != null).Select(x=>x.RemoteId.GetValueOrDefault()).ToArray();
    }

    public News[] GetNewsList(int organisationId)
    {
        return _connection.Table<News>().Where(x => x.OrganisationId == organisationId).ToArray();
    }

    public HomePageDto GetHomePageDto(int organisationId)
    {
        var org = _connection.Table<OrganisationSetting>().FirstOrDefault(x => x.OrganisationId == organisationId);

        // Menu items whose DisplayName is exactly "Settings" are left out; org is null when no
        // setting row exists for the id.
        var menu = _connection.Table<HomepageMenuItem>()
            .Where(x => x.OrganisationId == organisationId && !x.DisplayName.Equals("Settings")).ToArray();

        return new HomePageDto
        {
            OrganisationSetting = org,
            MenuItems = menu,
        };
    }

    public RegistrationForm[] GetRegistrationForms(int organisationId)
    {
        return _connection.Table<RegistrationForm>().Where(x=>x.OrganisationId == organisationId).ToArray();
    }

    public bool SaveContact(Contact data)
    {
        // InsertOrReplace writes by primary key; the result is true when a row was written.
        return _connection.InsertOrReplace(data) > 0;
    }

    public bool SaveGalleryFolders(GalleryFolder[] data)
    {
        // Clears the folders of every organisation, not only those in data; this delete runs
        // before and outside the transaction in InsertOrReplace, so a rolled-back insert leaves
        // the table empty.
        _connection.DeleteAll<GalleryFolder>();
        return InsertOrReplace(data);
    }


    public bool UpsertGalleryFolders(IEnumerable<GalleryFolder> data) => InsertOrReplace(data);

    public void DeleteGalleryFolders(IEnumerable<GalleryFolder> data)
    {
        // Each folder row is deleted by primary key, and every gallery asset with the same
        // ContainerId is deleted with it.
        foreach (var folder in data)
        {
            _connection.Delete(folder);
            _connection.Table<GarmeRen.General.Models.GalleryAsset>().Delete(x => x.ContainerId == folder.ContainerId);
        }
    }

    public bool SaveNewsArticle(News data)
    {
        return _connection.InsertOrReplace(data) > 0;
    }


    public bool SaveNoticeHistory(NoticeHistory data)
    {
        // A positive NoticeId marks a stored row to update; 0 or below inserts a new row.
        if (data.NoticeId > 0)
        {
            return _connection.Update(data) > 0;
        }

        return _connection.Insert(data) > 0;
    }

    /// <summary>
    /// Syncs news in two transactions: it upserts by Id, then deletes that organisation's rows
    /// missing from apiData. An empty array returns false and leaves the table untouched.
    /// </summary>
    public bool InsertOrUpdateNewsList(News[] apiData)
    {
        if (!apiData.Any())
        {
            return false;
        }

        _connection.BeginTransaction();
      
            foreach (var item in apiData)
            {
                // Matched on Id alone; only the copied fields change, so other fields of an
                // existing row, such as IsRead, survive the sync.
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
        _connection.Commit();

        // The organisation is taken from the first item, so every item is expected to belong to
        // it.
        var orgId = apiData.First().OrganisationId;
        
        // delete existing which don't appear in the api data
        var ids = _connection.Table<News>().Where(x => x.OrganisationId == orgId).ToArray().Select(x => x.Id);
        // Example: stored ids 1, 2, 3 and apiData ids 1, 2 delete row 3; rows of other
        // organisations are not read.
        _connection.BeginTransaction();
        foreach (var existingItemId in ids)
        {
            var apiItem = apiData.FirstOrDefault(x=>x.Id == existingItemId);

            if (apiItem == null)
            {
                _connection.Execute("DELETE FROM News where Id = ?", existingItemId);
            }
        }
        _connection.Commit();


        return true;
    }

    // search for instance by remote id if changed and return false if already saved
    public bool SaveNotice(NoticeHistory data)
    {
        // NoticeId 0 means the notice is unsaved; when its RemoteId is already stored for the
        // organisation, the method returns false and does not insert a duplicate.
        if (data.NoticeId == 0)
        {
            if (data.RemoteId != null && GetNoticeHistoryByRemoteId(data.OrganisationId, data.RemoteId) != null)
            {
                return false;
            }

            return _connection.Insert(data) > 0;
        }

        return _connection.Update(data) > 0;
    }

    /// <summary>
    /// Matches each incoming notice on organisation and remote id; a match takes only the new
    /// Message and SiteName and keeps its other fields, such as IsRead.
    /// </summary>
    public void SaveNewNotices(ICollection<NoticeHistory> data)
    {

        foreach (var x in data)
        {
            var existing = GetNoticeHistoryByRemoteId(x.OrganisationId, x.RemoteId);
            if (existing == null)
            {
                _connection.Insert(x);
                continue;
            }

            existing.Message = x.Message;
            existing.SiteName = x.SiteName;
            _connection.Update(existing);
        }
    }

    public void DeleteMissingNotices(int orgId, ICollection<NoticeHistory> data)
    {
        // Only stored rows with a remote id are candidates, so notices with a null RemoteId are
        // never removed here. Example: stored 5, 6, 7 and data 5, 7 delete 6.
        var ids = GetNoticeHistoryRemoteIdsForOrgId(orgId);

        foreach (var remoteId in ids)
        {
            if (!data.Any(x => x.RemoteId == remoteId))
            {
                _connection.Execute("DELETE FROM NoticeHistory WHERE OrganisationId=? AND RemoteId=?", orgId, remoteId);
            }
        }
    }

    public bool SaveOrganisationSetting(OrganisationSetting record, HomepageMenuItem[] menuItems)
    {
        // The organisation's whole menu is replaced before its setting row is upserted.
        _connection.Execute("DELETE from HomepageMenuItem where organisationId = ?", record.OrganisationId);
        _connection.InsertAll(menuItems);

        return _connection.InsertOrReplace((record)) > 0;
    }
    
    public bool UpdateOrganisationSetting(OrganisationSetting record)
    {
      

        // Update matches on primary key and returns false when no row has that key.
        return _connection.Update((record)) > 0;
    }

    public bool SaveRegistrationForms(RegistrationForm[] data)
    {
        // Clears the forms of all organisations before inserting, as SaveGalleryFolders does.
        _connection.DeleteAll<RegistrationForm>();
        return InsertOrReplace(data);
    }

    /// <summary>
    /// Commits all rows, or on any exception rolls back and returns false; an empty sequence
    /// commits nothing and returns true.
    /// </summary>
    private bool InsertOrReplace<T>(IEnumerable<T> data)
    {
        try
        {
            _connection.BeginTransaction();
            foreach (var x in data)
            {
                _connection.InsertOrReplace(x);
            }

            _connection.Commit();

            return true;
        }
        catch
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


    public int ActiveOrganisationId
    {
        get
        {
            // Loads the id of the row flagged IsActive and caches it in the static field; while
            // the result is 0 the query runs again on every read.
            if (_activeOrganisationId == 0)
            {
                _activeOrganisationId = _connection.ExecuteScalar<int>(
                    "SELECT organisationId FROM OrganisationSetting WHERE  IsActive = 1");
            }

            return _activeOrganisationId;
        }
    }

    public void SetActiveOrganisation(int organisationId)
    {
        // The cache is set even when no row has this id, and in that case every row ends up
        // inactive.
        _activeOrganisationId = organisationId;

        // Clearing every row first keeps at most one organisation flagged active.
        foreach (var item in _connection.Table<OrganisationSetting>().ToArray())
        {
            item.IsActive = false;
            _connection.Update(item);
        }

        var org = _connection.Table<OrganisationSetting>().FirstOrDefault(x => x.OrganisationId == organisationId);
        if (org == null)
        {
            return;
        }

        org.IsActive = true;
        _connection.Update(org);
    }

    public void DeleteOrganisation(int organisationId)
    {
       

        // Finds the setting through GetHomePageDto, which also reads the menu items that are
        // deleted next.
        var org2Del = GetHomePageDto(organisationId).OrganisationSetting;


        // The organisation's menu items and subscriptions are removed before the setting row
        // itself.
        _connection.Execute("DELETE from HomepageMenuItem where organisationId = ?", organisationId);
        _connection.Execute("DELETE from NoticeSubscription where organisationId = ?", organisationId);
        _connection.Delete(org2Del);
    }


    public NoticeSubscription[] GetNoticeSubscriptions(int organisationId)
    {
        return _connection.Table<NoticeSubscription>().Where(x => x.OrganisationId == organisationId).ToArray();
    }

    public NoticeSubscription[] GetAllNoticeSubscriptions()
    {
        return _connection.Table<NoticeSubscription>().ToArray();
    }

    public void SaveNoticeSubscriptions(NoticeSubscription[] data)
    {
        if (!data.Any())
        {
            return;
        }

        foreach (var item in data)
        {
            // An item is skipped when any stored subscription, of any organisation, already has
            // its SiteId; existing rows are never updated here.
            if (_connection.Table<NoticeSubscription>().Any(x => x.SiteId == item.SiteId))
            {
                continue;
            }

            _connection.Insert(item);
        }
    }

    public void UpdateSubscription(NoticeSubscription item)
    {
        _connection.Update(item);

        // Unsubscribing deletes all notice history for that SiteId, across organisations, after
        // the subscription row is saved.
        if (!item.IsSubscribed)
        {
            _connection.Execute("DELETE FROM NoticeHistory WHERE SiteId = ?", item.SiteId);
        }
    }

    /// <summary>
    /// Returns notices newest SentOn first. It includes notices from the organisation's main or
    /// subscribed sites, plus its notices that have no remote id or have SiteId 0.
    /// </summary>
    public NoticeHistory[] GetSubscribedNoticeHistory(int organisationId)
    {
        //query notice subscriptions
      var subs =  _connection.Table<NoticeSubscription>().Where(x => x.OrganisationId == organisationId).ToArray();
        var siteIds = subs.Where(x => x.IsMainSite || x.IsSubscribed).Select(x => x.SiteId).ToList(); // a List: an array's Contains binds to the span overload (C# 14), which sqlite-net cannot translate


        return _connection.Table<NoticeHistory>().Where(x =>
            siteIds.Contains(x.SiteId) || (x.RemoteId == null && x.OrganisationId == organisationId) ||
            (x.SiteId == 0 && x.OrganisationId == organisationId)).OrderByDescending(x => x.SentOn).ToArray();
    }

    /// <summary>
    /// Counts unread notices with the same three-part filter as GetSubscribedNoticeHistory; keep
    /// the two filters in step.
    /// </summary>
    public int GetSubscribedUnreadCount(int organisationId)
    {
        //query notice subscriptions
        var subs =  _connection.Table<NoticeSubscription>().Where(x => x.OrganisationId == organisationId).ToArray();
        var siteIds = subs.Where(x => x.IsMainSite || x.IsSubscribed).Select(x => x.SiteId).ToList();


        return _connection.Table<NoticeHistory>().Where(x => x.IsRead == false).Where(x =>
            siteIds.Contains(x.SiteId) || (x.RemoteId == null && x.OrganisationId == organisationId) ||
            (x.SiteId == 0 && x.OrganisationId == organisationId)).Count();
    }
    
    

    public void ResetLanguages(TranslationLanguage[] data)
    {
        // Replaces the whole language table with data.
        _connection.DeleteAll<TranslationLanguage>();
        _connection.InsertAll(data);
    }

    public void ReadAllNewsArticles(int organisationId)
    {
        // Marks all of the organisation's news read in one statement.
        _connection.Execute($"UPDATE News SET IsRead=1 WHERE OrganisationId=?", organisationId);
    }

    /// <summary>
    /// Marks every notice of the organisation read, including notices from unsubscribed sites that
    /// GetSubscribedUnreadCount does not count.
    /// </summary>
    public void ReadAllAlerts(int organisationId)
    {
        _connection.Execute("UPDATE NoticeHistory SET IsRead=1 WHERE OrganisationId=?", organisationId);
    }
}

/*
 * Keeps news articles in the local database and refreshes them from the API when connected. Reads
 * always return local data, fetching first when needed, so offline callers get whatever was last
 * stored.
 */
using Mapster;
using Sporty.Api.General.ApiModels;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Services;

public class NewsService : ServiceBase, INewsService
{
    public void ReadNewsArticle(int organisationId, int newsId)
    {
        var article = DbManager.Instance.GetNewsArticle(organisationId, newsId);
        // Nothing to mark if the article is not stored locally.
        if (article == null) return;
        article.IsRead = true;
        DbManager.Instance.SaveNewsArticle(article);
    }

    public async Task<News> GetNewsArticleAsync(int organisationId, int newsId, bool refresh)
    {
        var data = DbManager.Instance.GetNewsArticle(organisationId, newsId);
        // Offline, whatever is stored, possibly null or without content, is returned unchanged and
        // refresh is ignored.
        var isConnected = await IsConnectedAsync();
        // if value doesn't exist in db, OR we are connected and a refresh is requested
        if (((data == null || string.IsNullOrWhiteSpace(data.Content)) && isConnected) || (isConnected && refresh))
        { 
            var response = await _apiClient.NewsArticleAsync(organisationId, newsId);
            data = response.Adapt<News>();
            DbManager.Instance.SaveNewsArticle(data);
        }

        return data;
    }

    public void ReadAllNewsArticles(int organisationId)
    {
        DbManager.Instance.ReadAllNewsArticles(organisationId);
    }

    public async Task<News[]> GetNewsListPageAsync(int organisationId, int page, int pageSize)
    {
        if (await IsConnectedAsync())
        {
            // The server is always asked for the first 100 articles, whatever page is requested;
            // the page is cut from the local store afterwards.
            var response = await _apiClient.NewsListAsync(organisationId, 1, 100);
            var data = response.Adapt<News[]>();
            DbManager.Instance.InsertOrUpdateNewsList(data);
        }
        
        var local = DbManager.Instance.GetNewsList(organisationId);
        var localData = local.OrderByDescending(x => x.SortOrder).ThenByDescending(x => x.Date).ToArray();
        // Pages start at 1: page 2 with size 10 skips 10 items and takes the next 10.
        return localData.Skip((page - 1) * pageSize).Take(pageSize).ToArray();
    }
}

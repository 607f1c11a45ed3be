/*
 * Keeps news for an organisation in the local database through DbManager.Instance and refreshes it
 * from the API whenever IsConnectedAsync reports a connection. Reads always come from the local
 * store after any refresh, so offline callers get whatever was saved last, or null for an article
 * that was never stored.
 */
using System.Linq;
using System.Threading.Tasks;
using Mapster;
using Sporty.Api.General.ApiModels;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Services
{
    public class NewsService : ServiceBase, INewsService
    {
        public void ReadNewsArticle(int organisationId, int newsId)
        {
            var article = DbManager.Instance.GetNewsArticle(organisationId, newsId);
            // Nothing to mark if the article is not stored locally.
            if (article == null)
                return;
            article.IsRead = true;
            DbManager.Instance.SaveNewsArticle(article);
        }

        /// <summary>
        /// The API is called only when connected and either a refresh is asked for or the local
        /// copy is missing or has blank content. Offline with nothing stored, this returns null.
        /// </summary>
        public async Task<News> GetNewsArticleAsync(int organisationId, int newsId, bool refresh)
        {
            var data = DbManager.Instance.GetNewsArticle(organisationId, newsId);
            var isConnected = await IsConnectedAsync();
            // Call API if there is no content or a refresh is requested
            if (((data == null || string.IsNullOrWhiteSpace(data.Content)) && isConnected) ||
                isConnected && refresh)
            {
                var apiNewsResponse = await _apiClient.NewsArticleAsync(organisationId, newsId);
                data = apiNewsResponse.Adapt<News>();
                DbManager.Instance.SaveNewsArticle(data);
            }

            return data;
        }

        public void ReadAllNewsArticles(int organisationId)
        {
            DbManager.Instance.ReadAllNewsArticles(organisationId);
        }

        /// <summary>
        /// Online, page 1 of up to 100 items is always fetched and stored, whatever page and
        /// pageSize are. Paging then runs on the local list, ordered by SortOrder and then Date,
        /// both descending. For page 2 and pageSize 10, items 11 to 20 are returned.
        /// </summary>
        public async Task<News[]> GetNewsListPageAsync(int organisationId, int page, int pageSize)
        {
            if (await IsConnectedAsync())
            {
                var apiNewsResponse = await _apiClient.NewsListAsync(organisationId, 1, 100);
                var mapResult = apiNewsResponse.Adapt<News[]>();
                DbManager.Instance.InsertOrUpdateNewsList(mapResult);
            }

            return DbManager.Instance.GetNewsList(organisationId)
                .OrderByDescending(x => x.SortOrder)
                .ThenByDescending(x => x.Date)
                .ToArray()
                .Skip((page - 1) * pageSize)
                .Take(pageSize).ToArray();
        }
    }
}

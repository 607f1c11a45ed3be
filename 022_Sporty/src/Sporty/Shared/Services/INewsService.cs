/*
 * Declares news calls for an organisation: one article with optional refresh, a page of the list
 * by page number and size, and marking one or all articles as read.
 */
using System.Threading.Tasks;
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Services
{
    public interface INewsService
    {
        void ReadNewsArticle(int organisationId, int newsId);
        Task<News> GetNewsArticleAsync(int organisationId, int newsId, bool refresh);
        void ReadAllNewsArticles(int organisationId);
        Task<News[]> GetNewsListPageAsync(int organisationId, int page, int pageSize);
    }
}

/*
 * Contract for an organisation's news: fetching one article or a numbered page of articles, and
 * marking one or all articles read.
 */
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Services;

public interface INewsService
{
    void ReadNewsArticle(int organisationId, int newsId);

    Task<News> GetNewsArticleAsync(int organisationId, int newsId, bool refresh);

    void ReadAllNewsArticles(int organisationId);

    Task<News[]> GetNewsListPageAsync(int organisationId, int page, int pageSize);
}

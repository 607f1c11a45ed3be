/*
 * Contract exposing a count of stored jobs and an asynchronous call that processes internet jobs.
 */
namespace Sporty.Shared.Services;

public interface IBackgroundJobService
{
    int StoredJobCount();

    Task ProcessInternetJobsAsync();
}

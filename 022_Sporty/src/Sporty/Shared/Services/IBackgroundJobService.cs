/*
 * Reports how many jobs are stored and processes the jobs that need the internet.
 */
using System.Threading.Tasks;

namespace Sporty.Shared.Services
{
    public interface IBackgroundJobService
    {
        int StoredJobCount();
        Task ProcessInternetJobsAsync();
    }
}

/*
 * Fetches an organisation's contact, with a flag requesting a refresh.
 */
using System.Threading.Tasks;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Services
{
    public interface IContactService
    {
        Task<Contact> GetContactAsync(int organisationId, bool refresh);
    }
}

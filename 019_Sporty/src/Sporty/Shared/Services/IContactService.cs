/*
 * Contract returning one organisation's contact, with a refresh flag passed to the implementation.
 */
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Services;

public interface IContactService
{
    Task<Contact> GetContactAsync(int organisationId, bool refresh);
}

/*
 * Returns an organisation's contact details from the local database, calling the contact API only
 * when nothing is cached or a refresh is asked for while connected. A fetched contact overwrites
 * the cached one, while a failed call returns the cached contact or an empty Contact without
 * saving.
 */
using System.Threading.Tasks;
using Mapster;
using Sporty.Api.General.ApiModels;
using Sporty.Shared.Dal;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Services
{
    /// <summary>
    /// Contact web service
    /// </summary>
    public class ContactService : ServiceBase, IContactService
    {
        public async Task<Contact> GetContactAsync(int organisationId, bool refresh)
        {
            var data = DbManager.Instance.GetContact(organisationId);

            if (data == null || (refresh && await IsConnectedAsync()))
            {
                try
                {
                    var response = await _apiClient.ContactAsync(organisationId);
                    data = response.Adapt<Contact>();
                }
                catch
                {
                    return data ?? new Contact();
                }

                DbManager.Instance.SaveContact(data);
            }

            return data;
        }
    }
}

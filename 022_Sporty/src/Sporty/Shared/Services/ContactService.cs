/*
 * Returns an organisation's contact from the local database. It fetches from the API and saves the
 * result when nothing is stored, or when a refresh is asked for and a connection exists.
 */
using System;
using System.Threading.Tasks;
using Mapster;
using Sporty.Api.General;
using Sporty.Api.General.ApiModels;
using Sporty.Shared.Dal;
using GardaRia.Dal.PersistenceModels;
using GarmeRen.AutoMapping;

namespace Sporty.Shared.Services {
    public class ContactService : ServiceBase, IContactService {
        public async Task<Contact> GetContactAsync(int organisationId, bool refresh) {
            var data = DbManager.Instance.GetContact(organisationId);
            // && binds tighter than ||, so a missing contact is fetched without checking
            // connectivity.
            if (data == null || refresh && await IsConnectedAsync()) {
                try {
                    var response = await _apiClient.ContactAsync(organisationId);
                    data = response.Adapt<Contact>();
                }
                catch {
                    // On an API failure nothing is saved, and the stored contact or an empty
                    // Contact is returned.
                    return data?? new Contact();
                }

                DbManager.Instance.SaveContact(data);
            }

            return data;
        }
    }
}

/*
 * Fetches the assets of one gallery folder for an organisation from the API, and returns an empty
 * array instead of calling the API when the device is not connected. The connectivity check and
 * the API client are inherited from ServiceBase.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Sporty.Api.General.ApiModels;
using GarmeRen.General.Models;
using Sporty.Shared.Dal.PersistenceModels.Auth;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Services.Interfaces;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Services
{
    public class GalleryService : ServiceBase, IGalleryService
    {
        /// <summary>
        /// Static, so one set is shared by every instance for the life of the process.
        /// </summary>
        public static HashSet<int> OrgsLoadedThisSession = new HashSet<int>();

        public async Task<GalleryAsset[]> GetGalleryFolderAssetsAsync(int organisationId, int containerId)
        {
            if (!await IsConnectedAsync())
            {
                return new GalleryAsset[0];
            }

            return await _apiClient.GalleryFolderAssetsAsync(organisationId, containerId);
        }



    }
}

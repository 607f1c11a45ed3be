/*
 * Loads an organisation's gallery folders, optionally refreshing them, and the assets inside one
 * folder identified by its container id.
 */
using System.Threading.Tasks;
using GarmeRen.General.Models;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Services
{
    public interface IGalleryService
    {
        Task<GalleryFolder[]> GetGalleryFoldersAsync(int organisationId, bool refresh);
        Task<GalleryAsset[]> GetGalleryFolderAssetsAsync(int organisationId, int containerId);
    }
}

/*
 * Contract listing an organisation's gallery folders, with a refresh flag, and the assets of one
 * container.
 */
using GarmeRen.General.Models;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Services;

public interface IGalleryService
{
    Task<GalleryFolder[]> GetGalleryFoldersAsync(int organisationId, bool refresh);
    Task<GalleryAsset[]> GetGalleryFolderAssetsAsync(int organisationId, int containerId);
}

using Sporty.Api.General;
using Sporty.Api.General.ApiModels;
using GarmeRen.General.Models;
using GardaRia.Dal.PersistenceModels;
using System.Text.Json;

namespace Sporty.Shared.Services;

public class GalleryService : ServiceBase, IGalleryService
{
	/// <summary>
	/// Static, so it lasts for the whole process and is shared by every instance. An organisation
	/// is fetched from the API at most once per session unless refresh is passed.
	/// </summary>
	public static HashSet<int> OrgsLoadedThisSession = new HashSet<int>();

	public async Task<GalleryFolder[]> GetGalleryFoldersAsync(int organisationId, bool refresh)
	{
		var galleryFolders = GalleryFolder.GetAllOrganisationFolders(organisationId);
		if (galleryFolders.Length > 0 && !refresh)
		{
			return galleryFolders;
		}
		if (!await IsConnectedAsync())
		{
			return galleryFolders;
		}
		if (!OrgsLoadedThisSession.Contains(organisationId) || refresh)
		{
			// Marked before the call, so a failed or empty fetch is not retried this session
			// without refresh.
			OrgsLoadedThisSession.Add(organisationId);
			try
			{
				var apiFolders = await _apiClient.GalleryFolderAsync(organisationId);
				if (apiFolders.Length == 0)
				{
					return galleryFolders;
				}

				galleryFolders = apiFolders.Select(x => new GalleryFolder(x, organisationId)).ToArray();

				var existingGalleryFolders = GalleryFolder.GetAllOrganisationFolders(organisationId);
				var toInsertOrUpdate = galleryFolders.Where(x =>
					{
						var existing = existingGalleryFolders.FirstOrDefault(e => e.FolderId == x.FolderId);
						// Contents are compared after a JSON round trip, so whitespace-only
						// differences do not count as a change.
						return existing == null || JsonDocument.Parse(existing.Contents).RootElement.ToString() != JsonDocument.Parse(x.Contents).RootElement.ToString();
					})
					.ToList();

				// Local folders whose FolderId is absent from the API result are removed. This
				// only runs when the API returned at least one folder.
				var toDelete = existingGalleryFolders.Where(x => galleryFolders.All(s => s.FolderId != x.FolderId)).ToList();

				if (toInsertOrUpdate.Count > 0)
				{
					_dbContext.GalleryFolders.UpsertRange(toInsertOrUpdate);
				}

				if (toDelete.Count > 0)
				{
					// Assets are read before the folders are removed so they can be matched to the
					// deleted folders by MainFolder.
					var existingAssets = GalleryFolderAsset.GetAllForOrganisation(organisationId);
					_dbContext.GalleryFolders.RemoveRange(toDelete);
					var assetsForDeletedFolders = existingAssets.Where(x => toDelete.Any(f => f.FolderId == x.MainFolder)).ToArray();
					if (assetsForDeletedFolders.Length > 0)
					{
						_dbContext.GalleryFolderAssets.RemoveRange(assetsForDeletedFolders);
					}
				}
				_dbContext.SaveChanges();
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		// This re-reads from the database rather than returning the mapped array, so the result is
		// sorted and reflects what was actually saved.
		return GalleryFolder.GetAllOrganisationFolders(organisationId).OrderBy(r => r.MainFolder)
			.ThenBy(x => x.Name)
			.ToArray();
	}

	public async Task<GalleryAsset[]> GetGalleryFolderAssetsAsync(int organisationId, int containerId)
	{
		// Assets are never cached, so offline this returns an empty array rather than stale data.
		if (!await IsConnectedAsync())
		{
			return Array.Empty<GalleryAsset>();
		}

		var galleryFolders = await _apiClient.GalleryFolderAssetsAsync(organisationId, containerId);
		return galleryFolders;
	}
}

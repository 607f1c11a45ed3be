/*
 * Returns an organisation's gallery folders from the local database and syncs them from the API,
 * and fetches folder assets live. Stored rows are returned at once when some exist and no refresh
 * is asked for, or when the device is not connected. Otherwise the API list is mapped with
 * Mapster, stamped with the organisation id, and merged into the database: new or changed folders
 * are upserted and missing ones deleted. The result is then read back from the database.
 */
using Sporty.Api.General;
using Sporty.Api.General.ApiModels;
using GarmeRen.General.Models;
using GardaRia.Dal.PersistenceModels;
using Mapster;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Extensions;

namespace Sporty.Shared.Services;

public class GalleryService : ServiceBase, IGalleryService
{
	/// <summary>
	/// Static, so it is shared by every instance for the life of the process. The id is added
	/// before the API call, so a failed or empty download is not retried for that organisation
	/// unless refresh is true.
	/// </summary>
	public static HashSet<int> OrgsLoadedThisSession = new HashSet<int>();

	public async Task<GalleryFolder[]> GetGalleryFoldersAsync(int organisationId, bool refresh)
	{
		var galleryFolders = DbManager.Instance.GetGalleryFolders(organisationId);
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
			OrgsLoadedThisSession.Add(organisationId);
			try
			{
				var apiFolders = await _apiClient.GalleryFolderAsync(organisationId);
				if (apiFolders.Length == 0)
				{
					return galleryFolders;
				}

				galleryFolders = apiFolders.Adapt<GalleryFolder[]>();
				galleryFolders.With(x => x.OrganisationId = organisationId);

				var existingGalleryFolders = DbManager.Instance.GetGalleryFolders(organisationId);
				var toInsertOrUpdate = galleryFolders.Where(x =>
					{
						var existing = existingGalleryFolders.FirstOrDefault(e => e.ContainerId == x.ContainerId);
						// Rows are compared by their serialized JSON, so a change to any property
						// causes an upsert and identical rows are skipped.
						return existing == null || existing.ToJson() != x.ToJson();
					})
					.ToList();

				// Local folders whose ContainerId is absent from the API result are removed. This
				// only runs when the API returned at least one folder.
				var toDelete = existingGalleryFolders.Where(x => galleryFolders.All(s => s.ContainerId != x.ContainerId)).ToList();

				if (toInsertOrUpdate.Count > 0)
				{
					DbManager.Instance.UpsertGalleryFolders(toInsertOrUpdate);
				}

				if (toDelete.Count > 0)
				{
					// The stored assets of the deleted folders go with them.
					DbManager.Instance.DeleteGalleryFolders(toDelete);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		// Reading back from the database makes the result include the upserts and deletes above,
		// sorted by MainFolder and then Name.
		return DbManager.Instance.GetGalleryFolders(organisationId).OrderBy(r => r.MainFolder)
			.ThenBy(x => x.Name)
			.ToArray();
	}

	public async Task<GalleryAsset[]> GetGalleryFolderAssetsAsync(int organisationId, int containerId)
	{
		if (!await IsConnectedAsync())
		{
			return Array.Empty<GalleryAsset>();
		}

		// Assets are never cached, so when not connected the caller gets an empty array.
		return await _apiClient.GalleryFolderAssetsAsync(organisationId, containerId);
	}
}

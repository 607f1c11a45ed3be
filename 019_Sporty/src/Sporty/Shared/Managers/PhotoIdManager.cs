/*
 * Keeps locally stored photo cards in step with the photo ID API. AccessCheckAsync loads an
 * organisation's stored cards and, when the active organisation is flagged for refresh and the
 * device is online, asks the API whether each card's response id is still valid. It deletes cards
 * that are no longer valid and re-fetches the rest through SearchAndSaveAsync. SearchAndSaveAsync
 * picks one of two API search calls from the app-wide org setting, deletes any stored card with
 * the same response id, then stores a new card built from the result. Both methods work on the
 * same PhotoCardStore, so a refresh replaces stored rows rather than adding copies beside them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Sporty.Api.PhotoId;
using Sporty.Api.PhotoId.Requests;
using Sporty.Application.Services;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Models;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Managers;

public class PhotoIdManager : IPhotoIdManager
{
    private readonly IConnectivityService _connectivityService;
    private readonly IPhotoIdApiClient _photoIdApiClient;
    private readonly PhotoCardStore _photoCardStore;
    private readonly IOrganisationService _organisationService;

    public PhotoIdManager(IConnectivityService connectivityService, IPhotoIdApiClient photoIdApiClient, PhotoCardStore photoCardStore, IOrganisationService organisationService)
    {
        _connectivityService = connectivityService;
        _photoIdApiClient = photoIdApiClient;
        _photoCardStore = photoCardStore;
        _organisationService = organisationService;
    }

    public async Task<Dal.PersistenceModels.PhotoCard[]> AccessCheckAsync(int orgId)
    {
        // The refresh flag and the last-refreshed time are read from and written back to the
        // active organisation, not to one looked up by orgId.
        var organisation = _organisationService.GetActiveOrganisation();

        // A null query result becomes an empty array, so nothing is refreshed and an empty array
        // is returned. Ids come from DateTime.Now.Ticks at save time, so ordering by Id lists
        // cards in the order they were saved.
        var localPhotoCards = _photoCardStore.Query(x => x.OrganisationId == orgId)
                                             ?.OrderBy(x => x.Id)
                                             .ToArray()
                              ?? new Dal.PersistenceModels.PhotoCard[] { };

        // If the organisation is not flagged or the device is offline, the stored cards are
        // returned untouched and no API call is made.
        if (organisation.PhotoCardsRefreshRequired && _connectivityService.IsConnected)
        {
            var refreshedPhotoCards = new List<Dal.PersistenceModels.PhotoCard>();

            foreach (var photoCard in localPhotoCards)
            {
                // Each card costs one awaited API call, made one after another. A card whose own
                // response id is missing from the returned ids is deleted from the store and left
                // out of the result.
                var apiResultIds = await _photoIdApiClient.CheckAsync(photoCard.ResponseId);

                if (!apiResultIds.Contains(photoCard.ResponseId))
                {
                    _photoCardStore.Delete(photoCard);

                    continue;
                }

                try
                {
                    // This replaces the stored copy, since SearchAndSaveAsync deletes the entry
                    // with the same response id. If the search finds nothing it returns null, and
                    // the stored card is kept in the result.
                    var newPhotoCard = await SearchAndSaveAsync(new SearchRequest
                    {
                        FirstName = photoCard.FirstName,
                        LastName = photoCard.LastName,
                        DateOfBirth = photoCard.DateOfBirth,
                        OrgId = photoCard.OrganisationId,
                    });

                    refreshedPhotoCards.Add(newPhotoCard ?? photoCard);
                }
                catch (Exception)
                {
                    // Any exception from the search keeps the stored card in the result, so one
                    // failing lookup does not abort the refresh of the remaining cards.
                    refreshedPhotoCards.Add(photoCard);
                }
            }

            // The timestamp is local time and is written only after every card has been processed.
            organisation.PhotoCardsLastRefreshedOn = DateTime.Now;

            _organisationService.UpdateActiveOrganisation(organisation);

            return refreshedPhotoCards.ToArray();
        }

        return localPhotoCards.ToArray();
    }

    public async Task<Dal.PersistenceModels.PhotoCard?> SearchAndSaveAsync(SearchRequest searchRequest)
    {
        // Only the two named orgs use SearchV2Async. Any other org id, or a null CustomAppSettings
        // (where both comparisons are false), falls back to SearchAsync.
        var result = AppSettings.CustomAppSettings?.OrgId == (int)NamedOrg.CydeLia
                     || AppSettings.CustomAppSettings?.OrgId == (int)NamedOrg.ZenraRo
                         ? await _photoIdApiClient.SearchV2Async(searchRequest)
                         : await _photoIdApiClient.SearchAsync(searchRequest);

        if (result == null)
        {
            return null;
        }

        // The parse result is ignored. For example, "05 Mar 1990" gives 5 March 1990, but any
        // other layout leaves dateOfBirth at default(DateTime), which is DateTime.MinValue.
        DateTime.TryParseExact(result.DateOfBirth, "dd MMM yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateOfBirth);

        // Remove duplicate member
        var existingPhotoCard = _photoCardStore.Query(x => x.ResponseId == result.ResponseId)
                                               .FirstOrDefault();

        // FirstOrDefault means at most one stored card with this response id is removed before the
        // new one is added.
        if (existingPhotoCard != null)
        {
            _photoCardStore.Delete(existingPhotoCard);
        }

        // The new Id is the current tick count, which keeps AccessCheckAsync's ordering by save
        // time. OrganisationId comes from the request rather than the API result.
        var newPhotoCard = new Dal.PersistenceModels.PhotoCard
        {
            Id = DateTime.Now.Ticks,
            FirstName = result.FirstName,
            LastName = result.LastName,
            DateOfBirth = dateOfBirth,
            BarCodeBase64 = result.BarCode,
            OrganisationId = searchRequest.OrgId,
            OrganisationLogoUrl = result.OrganisationLogoUrl,
            OrganisationLogoAdditional1Url = result.OrganisationLogoAdditional1Url,
            OrganisationLogoAdditional2Url = result.OrganisationLogoAdditional2Url,
            OrganisationName = result.OrganisationName,
            PhotoUrl = result.PhotoUrl,
            ResponseId = result.ResponseId,
            Season = result.Season,
            ShortSeason = result.ShortSeason,
            ExpiryDate = result.ExpiryDate,
            Club = result.Club,
            CometId = result.CometId,
            AdditionalInfo1 = result.AdditionalInfo1,
            AdditionalInfo2 = result.AdditionalInfo2,
            AdditionalInfo1Label = result.AdditionalInfo1Label,
            AdditionalInfo2Label = result.AdditionalInfo2Label,
            AdditionalInfo = result.AdditionalInfo,
        };

        // The card is persisted before being returned, so callers receive the instance that is now
        // in the store.
        _photoCardStore.Add(newPhotoCard);

        return newPhotoCard;
    }
}

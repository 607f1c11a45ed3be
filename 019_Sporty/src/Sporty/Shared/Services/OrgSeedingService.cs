/*
 * Loads an organisation's data from the API. It can refresh the settings first, then loads
 * registration forms, contact, gallery folders and notice subscriptions at the same time, and
 * finally subscribes to push topics. Any exception from the concurrent loads or from the
 * subscription is swallowed, so callers always see the task complete.
 */
using Sporty.Application.Services;

namespace Sporty.Shared.Services;

public class OrgSeedingService(
    INoticesService noticesService,
    IContactService contactService,
    IOrganisationService organisationService,
    IGalleryService galleryService,
    INewsService newsService) : IOrgSeedingService
{
    private readonly INoticesService _noticesService = noticesService;
    private readonly IContactService _contactService = contactService;
    private readonly IOrganisationService _organisationService = organisationService;
    private readonly IGalleryService _galleryService = galleryService;
    private readonly INewsService _newsService = newsService;

    public async Task SeedOrganisationFromApi(int organisationId, bool organisationRefresh)
    {
        // This is awaited before the other loads start, so refreshed settings are saved first.
        if (organisationRefresh)
        {
            await _organisationService.SaveSettings(organisationId);
        }

        // Each call starts its task straight away and passes true, so the four loads overlap
        // instead of running one after another.
        var loadForms = _organisationService.GetRegistrationFormsAsync(organisationId, true);
        var loadContact = _contactService.GetContactAsync(organisationId, true);
        var loadGalleryFolders = _galleryService.GetGalleryFoldersAsync(organisationId, true);
        var loadNoticeSubscriptions = _noticesService.GetNoticeSubscriptionsAsync(organisationId, true);

        try
        {
            await Task.WhenAll([
                loadForms,
                loadContact,
                loadGalleryFolders,
                loadNoticeSubscriptions
                ]);

            // Runs only if all four loads succeed, because a faulted WhenAll throws before this
            // line.
            await _noticesService.SubscribeToPushTopics();
        }
        catch (Exception)
        {
        }
    }
}

/*
 * Refreshes an organisation's local data from the API in one call. Four fetches are started
 * together and awaited as a group, and then push topics are subscribed. Any failure ends the call
 * quietly, so callers cannot tell whether seeding worked.
 */
using System;
using System.Threading.Tasks;

namespace Sporty.Shared.Services
{
    public class OrgSeedingService : IOrgSeedingService
    {
        private readonly INoticesService _noticesService;
        private readonly IContactService _contactService;
        private readonly IOrganisationService _organisationService;
        private readonly IGalleryService _galleryService;
        private readonly INewsService _newsService;

        public OrgSeedingService(    
            INoticesService noticesService,
            IContactService contactService,
            IOrganisationService organisationService,
            IGalleryService galleryService,
            INewsService newsService)
        {
            
            _noticesService = noticesService;
            _contactService = contactService;
            _organisationService = organisationService;
            _galleryService = galleryService;
            _newsService = newsService;
        }

        public async Task SeedOrganisationFromApi(int organisationId)
        {
            // All four tasks are started before any await, so they run at the same time. Each is
            // passed true, which for registration forms forces a fetch from the API even when a
            // cache exists.
            var regFormTask = _organisationService.GetRegistrationFormsAsync(organisationId, true);
            var contactTask = _contactService.GetContactAsync(organisationId, true);
            var albumTask = _galleryService.GetGalleryFoldersAsync(organisationId, true);
            var noticesTask = _noticesService.GetNoticeSubscriptionsAsync(organisationId, true);

            try
            {
                // WhenAll throws if any one fetch fails, and then SubscribeToPushTopics is skipped
                // for this call.
                await Task.WhenAll(regFormTask, contactTask, albumTask, noticesTask);
                await _noticesService.SubscribeToPushTopics();
            }
            catch (Exception)
            {
                //Exceptions are silent - the user probably doesn't have a connection.
            }
        }
    }
}

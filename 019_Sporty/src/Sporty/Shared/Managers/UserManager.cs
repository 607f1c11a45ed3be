/*
 * Keeps the app's signed-in user records in a local user store and ties them to the organisation
 * APIs. StoreUserProfileAsync builds a new record from the officials profile, the in-memory token
 * and, for whichever single organisation the app is set to, that organisation's role, licences and
 * profile image. It then replaces any stored record with the same user id and makes the new one
 * active. RefreshUserProfileAsync and SwitchUsersAsync work through that active-user flag.
 * LogoutAsync clears the API caches and cached local stores, and HardDeleteProfile deletes on the
 * server, records a tombstone, then logs out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Sporty.Application.Dal.PersistenceModels.Officials;
using Sporty.Application.Dal.Stores;
using Sporty.Application.Extensions;
using Sporty.Application.Interfaces;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using GarmeRen.Models;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using Sporty.Api.PriteDex;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using Sporty.Api.Officials;
using Sporty.Api.Officials.ApiModels;
using Sporty.Api.Speedway;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Services;
using Microsoft.Extensions.Logging;

namespace Sporty.Shared.Managers
{
    public class UserManager : IUserManager
    {
        private readonly UserStore _userStore;
        private readonly IDeletedUserStore _deletedUserStore;
        private readonly IPushService _pushService;
        private readonly ISpeedwayApiClient _speedwayApiClient;
        private readonly IMimevoApiClient _mimevoApiClient;
        private readonly IPriteDexApiClient _priteDexApiClient;
        private readonly IMimevoEventStore _mimevoEventStore;
        private readonly IMimevoCachedLicenceStore _mimevoCachedLicenceStore;
        private readonly IMimevoCachedVehicleStore _mimevoCachedVehicleStore;
        private readonly ICachedFormResponseStore _cachedFormResponseStore;
        private readonly IQueuedMethodStore _queuedMethodStore;
        private readonly IFixtureReportStore _fixtureReportStore;
        private readonly IMeetRegistrantStore _meetRegistrantStore;
        private readonly OfficialsApiClient _apiClient;
        private readonly OfficialsService _officialsService;
        private readonly IDeviceHelpers _deviceHelpers;
        private readonly ILogger<UserManager> _logger;

        public UserManager(UserStore userStore,
            IDeletedUserStore deletedUserStore,
            IPushService pushService,
            ISpeedwayApiClient speedwayApiClient,
            IMimevoApiClient mimevoApiClient,
            IPriteDexApiClient priteDexApiClient,
            IMimevoEventStore mimevoEventStore,
            IMimevoCachedLicenceStore mimevoCachedLicenceStore,
            IMimevoCachedVehicleStore mimevoCachedVehicleStore,
            ICachedFormResponseStore cachedFormResponseStore,
            IQueuedMethodStore queuedMethodStore,
            IFixtureReportStore fixtureReportStore,
            IMeetRegistrantStore meetRegistrantStore,
            OfficialsApiClient apiClient,
            OfficialsService officialsService,
            IDeviceHelpers deviceHelpers,
            ILogger<UserManager> logger)
        {
            _userStore = userStore;
            _deletedUserStore = deletedUserStore;
            _pushService = pushService;
            _speedwayApiClient = speedwayApiClient;
            _mimevoApiClient = mimevoApiClient;
            _priteDexApiClient = priteDexApiClient;
            _mimevoEventStore = mimevoEventStore;
            _mimevoCachedLicenceStore = mimevoCachedLicenceStore;
            _mimevoCachedVehicleStore = mimevoCachedVehicleStore;
            _cachedFormResponseStore = cachedFormResponseStore;
            _queuedMethodStore = queuedMethodStore;
            _fixtureReportStore = fixtureReportStore;
            _meetRegistrantStore = meetRegistrantStore;
            _apiClient = apiClient;
            _officialsService = officialsService;
            _deviceHelpers = deviceHelpers;
            _logger = logger;
        }

        public async Task LogoutAsync()
        {
            // Reads the active user through the static UserStore.Current rather than the injected
            // _userStore. With no active user the push unsubscribe is skipped, but all local data
            // is still cleared.
            var currentUser = UserStore.Current.ActiveUser();

            // Push topics are only unsubscribed on a physical device; on other devices that call
            // is skipped.
            if (currentUser != null && _deviceHelpers.IsPhysical())
            {
                await _pushService.UnsubscribeAsync(currentUser.UserIdTopic);
            }

            // Clears two API client caches, the officials list and seven local stores, including
            // the queued method store, so any offline jobs still queued are dropped. The user
            // records in _userStore and the deleted-user tombstones are left in place.
            _speedwayApiClient.ClearCache();
            _priteDexApiClient.ClearCache();
            _officialsService.ClearOfficials();
            _mimevoEventStore.DeleteAll();
            _mimevoCachedLicenceStore.DeleteAll();
            _mimevoCachedVehicleStore.DeleteAll();
            _meetRegistrantStore.DeleteAll();
            _cachedFormResponseStore.DeleteAll();
            _queuedMethodStore.DeleteAll();
            _fixtureReportStore.DeleteAll();

            _deviceHelpers.DeleteSportyAccount();
        }

        public UserLoginDetails CurrentUser()
        {
            return _userStore.ActiveUser();
        }

        public void Update(UserLoginDetails user)
        {
            _userStore.Update(user);
        }

        public async Task SwitchUsersAsync(UserLoginDetails selectedUser)
        {
            // The old active user is written back as inactive before the selected one is marked
            // active, so the selected user is the active record by the time RefreshTokenAsync
            // runs.
            var currentUser = CurrentUser();
            currentUser.IsActive = false;
            _userStore.Update(currentUser);

            selectedUser.IsActive = true;
            _userStore.Update(selectedUser);
            await _deviceHelpers.RefreshTokenAsync();
        }

        /// <summary>
        /// Once Profile and Image sets have been checked and updated - this should be called and will set the
        /// profile url if needed.
        /// </summary>
        public async Task SetProfileImageAsync()
        {
            var currentUser = _userStore.ActiveUser();

            // A stored URL is kept as is; for example, a user whose record already got an image
            // from StoreUserProfileAsync skips the licence call.
            if (currentUser.ProfileUrl.HasValue())
            {
                return;
            }

            // Only PriteDex athletes with a licence id get an image from this path; other users
            // are left unchanged.
            if ( currentUser.PriteDexRole == PriteDexRole.Athlete && currentUser.PriteDexLicenseId.HasValue)
            {
                var licence = await _priteDexApiClient.LicenceAsync(currentUser.PriteDexLicenseId.Value);
                currentUser.ProfileUrl = licence.ProfileImageUrl;
                _userStore.Update(currentUser);
            }
        }

        public async Task<UserLoginDetails> StoreUserProfileAsync(string userName, string password)
        {
            // The officials profile is fetched outside any try block, so a failure here reaches
            // the caller and nothing is stored.
            var profile = await _apiClient.GetUserProfileAsync();

            // None stands for the default role when the organisation API is not called or fails.
            SpeedwayRole speedwayRole = SpeedwayRole.None;
            // These defaults are what gets stored for any organisation the app is not set to, or
            // whose calls fail: role None, licence id null, an empty additional-licence list and
            // no profile URL.
            int? speedwayLicenceId = null;
            var speedwayAdditionalLicences = new List<Sporty.Api.Speedway.Response.SpeedwayAdditionalLicence>();
            PriteDexRole priteDexRole = PriteDexRole.None;
            int? priteDexLicenceId = null;
            var priteDexAdditionalLicences = new List<Sporty.Api.PriteDex.Response.PriteDexAdditionalLicence>();
            string? profileUrl = null;
            var user = new UserLoginDetails();

            // Each block runs only when AppSettings.SingleOrganisationId equals its organisation.
            // Any exception inside a block is swallowed, so the record is still stored with
            // whatever that block set before the failure.
            if (AppSettings.SingleOrganisationId == NamedOrg.Speedway)
            {
                try
                {
                    var meResponse = await _speedwayApiClient.MeAsync();
                    speedwayRole = meResponse.Role;
                    speedwayLicenceId = meResponse.LicenceId;
                    speedwayAdditionalLicences = meResponse.AdditionalLicences;

                    // Only an athlete with a licence id has a profile image looked up; any other
                    // role leaves profileUrl null.
                    if (speedwayRole == SpeedwayRole.Athlete && speedwayLicenceId.HasValue)
                    {
                        var licence = await _speedwayApiClient.LicenceAsync(speedwayLicenceId.Value);
                        profileUrl = licence.ProfileImageUrl;
                    }
                }
                catch (Exception)
                {
                    // no personnel?
                }
            }

            // The Ksnz organisation is served by the PriteDex client and fills the PriteDex role,
            // licence id and additional licences.
            if (AppSettings.SingleOrganisationId == NamedOrg.Ksnz)
            {
                try
                {
                    var meResponse = await _priteDexApiClient.MeAsync();
                    priteDexRole = meResponse.Role;
                    priteDexLicenceId = meResponse.LicenceId;
                    priteDexAdditionalLicences = meResponse.AdditionalLicences;

                    if (priteDexRole == PriteDexRole.Athlete && priteDexLicenceId.HasValue)
                    {
                        var licence = await _priteDexApiClient.LicenceAsync(priteDexLicenceId.Value);
                        profileUrl = licence.ProfileImageUrl;
                    }
                }
                catch (Exception)
                {
                    // no personnel?
                }
            }

            if (AppSettings.SingleOrganisationId == NamedOrg.Mimevo)
            {
                try
                {
                    // Unlike the other two blocks, this one writes straight onto user, so the
                    // licence id, form ids and role already set stay on the record even if a later
                    // licence call throws.
                    var meResponse = await _mimevoApiClient.MeAsync();

                    user.MimevoLicenseId = meResponse.Id;
                    user.MimevoOrganisationFormResponseIds = meResponse.OrganisationFormResponseIds;
                    user.RegistrationRole = meResponse.OfficialType;

                    // if all their licences are expired then set their role to none
                    var licences = await MimevoLicencesAsync(meResponse.Id, meResponse.OrganisationFormResponseIds);
                    // The licences come from one LicenceAsync call per organisation form id; with
                    // no id or no form ids the array is empty.
                    var active = licences.AtLeastOneNotExpired();

                    if (!active)
                    {
                        user.RegistrationRole = GarmeRen.Enums.RegistrationRole.None;
                    }

                    // The profile image comes from the licence for the first form id only, which
                    // fetches again a licence already loaded above.
                    if (user.MimevoLicenseId.HasValue && user.MimevoOrganisationFormResponseIds.Any())
                    {
                        var licence = await _mimevoApiClient.LicenceAsync(user.MimevoLicenseId.Value,
                            user.MimevoOrganisationFormResponseIds.First());
                        profileUrl = licence.ProfileImageUrl;
                    }
                }
                catch (Exception)
                {
                    // no personnel?
                }
            }

            user.UserId = profile.Id;
            user.Username = userName;
            user.Password = password;
            // The token is copied from InMemSettings, so this method has to run after a token has
            // been obtained; ExpiresAt is stored as its Ticks value.
            user.AccessToken = InMemSettings.Token.AccessToken;
            user.ExpiresAt = InMemSettings.Token.ExpiresAt.Ticks;
            user.FullName = profile.FullName;
            user.FirstName = profile.FirstName;
            user.LastName = profile.LastName;

            user.SpeedwayLicenseId = speedwayLicenceId;
            user.SpeedwayRole = speedwayRole;
            user.SpeedwayAdditionalLicencesJson = speedwayAdditionalLicences.ToJson();

            user.PriteDexLicenseId = priteDexLicenceId;
            user.PriteDexRole = priteDexRole;
            user.PriteDexAdditionalLicencesJson = priteDexAdditionalLicences.ToJson();
            user.ProfileUrl = profileUrl;

            // Any earlier record with the same server user id is deleted before the new one is
            // added, so a repeated sign-in replaces the user rather than adding a second record.
            var existing = _userStore.Query(x => x.UserId == profile.Id).FirstOrDefault();
            _userStore.Delete(existing);
            _userStore.Add(user);
            // MakeUserActive is given the record's store Id, not the server UserId.
            _userStore.MakeUserActive(user.Id);

            return user;
        }

        /// <summary>
        /// Fetches each form's licence in turn, awaiting one call before starting the next, and
        /// drops null responses. For example, form ids [5, 9] where 9 returns null give a
        /// one-element array. Exceptions from LicenceAsync are not caught here and reach the
        /// caller.
        /// </summary>
        public async Task<LicenceResponse[]> MimevoLicencesAsync(int? licenceId, int[] orgFormIds)
        {
            List<LicenceResponse> licences = new List<LicenceResponse>();

            // Returns an empty array without any API call when the licence id is missing or the
            // form id array is null or empty.
            if (!licenceId.HasValue || orgFormIds == null || orgFormIds.Length == 0)
            {
                return Array.Empty<LicenceResponse>();
            }

            foreach (var orgFormId in orgFormIds)
            {
                var licence = await _mimevoApiClient.LicenceAsync(licenceId.Value, orgFormId);

                if (licence != null)
                {
                    licences.Add(licence);
                }
            }

            return licences.ToArray();
        }

        /// <summary>
        /// Looks up the Mimevo licence id and form ids itself. A failed Me call is logged and, like
        /// a missing id, yields an empty array rather than an exception; errors from the licence
        /// calls still propagate.
        /// </summary>
        public async Task<LicenceResponse[]> MimevoLicencesAsync()
        {
            MeResponse? meResponse = null;

            try
            {
                meResponse = await _mimevoApiClient.MeAsync();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error fetching MIMEVO Me response");
            }

            if (meResponse == null || !meResponse.Id.HasValue)
            {
                return Array.Empty<LicenceResponse>();
            }

            return await MimevoLicencesAsync(meResponse.Id.Value, meResponse.OrganisationFormResponseIds);
        }

        /// <summary>
        /// Rebuilds the active user's record from the APIs using the stored username and password.
        /// It does this only when there is an active user and the token refresh reports success.
        /// Every exception is logged and swallowed, so callers see no failure.
        /// </summary>
        public async Task RefreshUserProfileAsync()
        {
            try
            {
                var currentUser = CurrentUser();

                if (currentUser == null)
                {
                    return;
                }

                var refreshResult = await _deviceHelpers.RefreshTokenAsync();

                if (refreshResult.WasRefreshSuccess == false)
                {
                    return;
                }

                await StoreUserProfileAsync(currentUser.Username, currentUser.Password);
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error refreshing user profile");
            }
        }

        public async Task HardDeleteProfile(UserLoginDetails currentUser)
        {
            try
            {
                // The server delete is tried once; an error is logged and passed to the caller, and
                // the local tombstone and logout only happen after the server delete succeeds.
                await _apiClient.HardDeleteProfileAsync(currentUser.UserId);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error deleting user profile");
                throw;
            }

            // Records the deleted user with a lower-cased username before LogoutAsync clears local
            // data; the deleted-user store is not among the stores LogoutAsync clears.
            _deletedUserStore.Add(new DeletedUser()
            {
                UserId = currentUser.UserId,
                Username = currentUser.Username.ToLower()
            });



            await LogoutAsync();
        }
    }
}

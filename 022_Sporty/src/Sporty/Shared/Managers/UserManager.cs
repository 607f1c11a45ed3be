/*
 * Manages the stored login records for the signed-in account. At login it builds a record from the
 * Officials profile and the Speedway, PriteDex and Mimevo clients; it also switches and updates
 * records, fills a missing profile image, and wipes caches and stores at logout. The user store is
 * the persistence point that most methods share, and SwitchUsersAsync moves the IsActive flag from
 * one record to another. StoreUserProfileAsync doubles as the refresh path, reached from
 * RefreshUserProfileAsync after a successful token refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Autofac;
using Sporty.Api.Mimevo;
using Sporty.Api.Officials;
using Sporty.Api.Officials.ApiModels;
using Sporty.Api.Speedway;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels;
using Xamarin.Forms;
using Device = Xamarin.Essentials.DeviceInfo;
using PriteDexAdditionalLicence = Sporty.Api.PriteDex.Response.PriteDexAdditionalLicence;
using PriteDexM = Sporty.Api.PriteDex;
using MimevoM = Sporty.Api.Mimevo;
using SpeedwayAdditionalLicence = Sporty.Api.Speedway.Response.SpeedwayAdditionalLicence;
using SpeedwayM = Sporty.Api.Speedway;

namespace Sporty.Shared.Managers
{
    public class UserManager : IUserManager
    {
        /// <summary>
        /// Holds the saved login records; lookups, updates, deletes and activation go through it,
        /// except the active-user read in LogoutAsync, which uses UserStore.Current.
        /// </summary>
        private readonly UserStore _userStore;
        private readonly IPushService _pushService;
        private readonly ISpeedwayApiClient _speedwayApiClient;
        private readonly IMimevoApiClient _mimevoApiClient;
        private readonly IPriteDexApiClient _priteDexApiClient;
        private readonly IMimevoEventStore _mimevoEventStore;
        private readonly IMimevoCachedLicenceStore _mimevoCachedLicenceStore;
        private readonly IMimevoCachedVehicleStore _mimevoCachedVehicleStore;
        private readonly ICachedFormResponseStore _cachedFormResponseStore;
        private readonly IQueuedMethodStore _queuedMethodStore;
        //Officials
        private readonly OfficialsApiClient _apiClient;
        private readonly OfficialsService _officialsService;

        public UserManager(UserStore userStore, IPushService pushService, ISpeedwayApiClient speedwayApiClient,
            IMimevoApiClient mimevoApiClient, IPriteDexApiClient priteDexApiClient, IMimevoEventStore mimevoEventStore,
            IMimevoCachedLicenceStore mimevoCachedLicenceStore, IMimevoCachedVehicleStore mimevoCachedVehicleStore,
            ICachedFormResponseStore cachedFormResponseStore, IQueuedMethodStore queuedMethodStore, OfficialsApiClient apiClient,
            OfficialsService officialsService)
        {
            _userStore = userStore;
            _pushService = pushService;
            _speedwayApiClient = speedwayApiClient;
            _mimevoApiClient = mimevoApiClient;
            _priteDexApiClient = priteDexApiClient;
            _mimevoEventStore = mimevoEventStore;
            _mimevoCachedLicenceStore = mimevoCachedLicenceStore;
            _mimevoCachedVehicleStore = mimevoCachedVehicleStore;
            _cachedFormResponseStore = cachedFormResponseStore;
            _queuedMethodStore = queuedMethodStore;
            _apiClient = apiClient;
            //Officials
            _officialsService = officialsService;
        }
        public async Task LogoutAsync()
        {
            var activeUser = UserStore.Current.ActiveUser();
            //unsubscribe
            if (activeUser != null && Device.DeviceType == Xamarin.Essentials.DeviceType.Physical)
            {
                await _pushService.UnsubscribeAsync(activeUser.UserIdTopic);
            }

            // API caches, cached Mimevo data, form responses and queued methods are all wiped so
            // the next account starts empty; the stored login records themselves are not deleted
            // here.
            _speedwayApiClient.ClearCache();
            _priteDexApiClient.ClearCache();
            
            _officialsService.ClearOfficials();
            _mimevoEventStore.DeleteAll();
            _mimevoCachedLicenceStore.DeleteAll();
            _mimevoCachedVehicleStore.DeleteAll();
            _cachedFormResponseStore.DeleteAll();
            _queuedMethodStore.DeleteAll();
            TokenHelper.DeleteSportyAccount();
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
            // The current user must not be null here. The old record is saved inactive before the
            // selected one is saved active, and the token refresh runs only after both updates.
            var currentUser = CurrentUser();
            //logout
            currentUser.IsActive = false;
            _userStore.Update(currentUser);

            //switch to selected user
            selectedUser.IsActive = true;
            _userStore.Update(selectedUser);
            await TokenHelper.RefreshTokenAsync();
        }

        public async Task SetProfileImageAsync()
        {
            var currentUser = _userStore.ActiveUser();
            // A user who already has a profile URL is left untouched, so this never overwrites an
            // image set at login.
            if (currentUser.ProfileUrl.HasValue())
            {
                return;
            }

            // Only PriteDex members with a licence ID trigger a licence fetch; for any other role
            // the record is not changed or saved.
            if (currentUser.PriteDexRole == PriteDexRole.Member
                && currentUser.PriteDexLicenseId != null)
            {
                var license = await _priteDexApiClient.LicenceAsync(currentUser.PriteDexLicenseId.Value);
                currentUser.ProfileUrl = license.ProfileImageUrl;
                _userStore.Update(currentUser);
            }
        }

        public async Task<UserLoginDetails> StoreUserProfileAsync(string userName, string password)
        {
            // The Officials profile call sits outside any try block, so if it fails the whole
            // method stops before anything is stored.
            var profile = await _apiClient.GetUserProfileAsync();

            //speedway
            SpeedwayRole speedwayRole = SpeedwayRole.None;
            int? speedwayLicenceId = null;
            List<SpeedwayAdditionalLicence> speedwayAdditionalLicences = null;

            //pritedex
            PriteDexRole priteDexRole = PriteDexRole.None;
            int? priteDexLicenceId = null;
            List<PriteDexAdditionalLicence> priteDexAdditionalLicences = null;

            string profileUrl = null;

            UserLoginDetails user = new UserLoginDetails();

            //speedway
            try
            {
                var speedwayMe = await _speedwayApiClient.MeAsync();
                speedwayRole = speedwayMe.Role;
                speedwayLicenceId = speedwayMe.LicenceId;
                speedwayAdditionalLicences = speedwayMe.AdditionalLicences;

                if (speedwayRole == SpeedwayRole.Member && speedwayLicenceId.HasValue)
                {
                    var license = await _speedwayApiClient.LicenceAsync(speedwayLicenceId.Value);
                    profileUrl = license.ProfileImageUrl;
                }
            }
            catch (Exception ex)
            {
                //didnt load speedway profile.
            }

            //pritedex
            try
            {
                var priteDexMe = await _priteDexApiClient.MeAsync();
                priteDexRole = priteDexMe.Role;
                priteDexLicenceId = priteDexMe.LicenceId;
                priteDexAdditionalLicences = priteDexMe.AdditionalLicences;

                if (priteDexRole == PriteDexRole.Member && priteDexLicenceId.HasValue)
                {
                    var license = await _priteDexApiClient.LicenceAsync(priteDexLicenceId.Value);
                    // ProfileUrl takes the last source that supplies one. For a user who is a
                    // Speedway member, a PriteDex member and holds a Mimevo licence, the Mimevo
                    // image wins, then PriteDex, then Speedway.
                    profileUrl = license.ProfileImageUrl;
                }
            }
            catch (Exception ex)
            {
                //didnt load pritedex profile.
            }

            try
            {
                //mimevo
                var mimevoMe = await _mimevoApiClient.MeAsync();
                // Mimevo values are written straight onto the new record, so a failing licence
                // call still leaves the ID, form response IDs and role in place.
                user.MimevoLicenseId = mimevoMe.Id;
                user.MimevoOrganisationFormResponseIds = mimevoMe.OrganisationFormResponseIds;
                user.RegistrationRole = mimevoMe.OfficialType;

                // The licence lookup needs both a Mimevo ID and at least one form response ID, and
                // it uses only the first of those IDs.
                if (user.MimevoLicenseId != null && user.MimevoOrganisationFormResponseIds.Any())
                {
                    var mimevoLicence =
                        await _mimevoApiClient.LicenceAsync(user.MimevoLicenseId.Value, user.MimevoOrganisationFormResponseIds.First());
                    profileUrl = mimevoLicence.ProfileImageUrl;

                }
            }
            catch (Exception ex)
            {
                //didnt load mimevo profile
            }
            //store details
            user.UserId = profile.Id;
            user.Username = userName;
            user.Password = password;
            // Token values come from the in-memory settings, so a token must already be held when
            // this runs; ExpiresAt is stored as ticks.
            user.AccessToken = InMemSettings.Token.AccessToken;
            user.ExpiresAt = InMemSettings.Token.ExpiresAt.Ticks;
            user.FullName = profile.FullName;
            user.FirstName = profile.FirstName;
            user.LastName = profile.LastName;

            //speedway
            user.SpeedwayLicenseId = speedwayLicenceId;
            user.SpeedwayRole = speedwayRole;
            user.SpeedwayAdditionalLicencesJson = speedwayAdditionalLicences.ToJson();

            //pritedex
            user.PriteDexLicenseId = priteDexLicenceId;
            user.PriteDexRole = priteDexRole;
            user.PriteDexAdditionalLicencesJson = priteDexAdditionalLicences.ToJson();
            user.ProfileUrl = profileUrl;

            // Any earlier record with the same profile ID is looked up, deleted and replaced by
            // the new one, so each account keeps a single stored record.
            var storedUser = _userStore
                .Query(x => x.UserId == profile.Id)
                .FirstOrDefault();

            //remove previously stored user
            _userStore.Delete(storedUser);

            //add user
            _userStore.Add(user);

            // Activation happens after Add, using the Id the new record carries at that point.
            _userStore.MakeUserActive(user.Id);

            return user;
        }

        public async Task RefreshUserProfileAsync()
        {
            var cu = CurrentUser();
            if (cu == null)
            {
                return;
            }

            // The profile is rebuilt from the saved username and password only when the token
            // refresh reports success. A missing current user or a failed refresh leaves
            // everything as it was.
            var result = await TokenHelper.RefreshTokenAsync();

            if (result.WasRefreshSuccess)
            {
                await StoreUserProfileAsync(cu.Username, cu.Password);
            }
        }
    }
}

/*
 * Keeps the signed-in user's access token in step between the user store and the in-memory
 * settings. RefreshTokenAsync checks connectivity, reads the active user, signs in again with the
 * stored Facebook token or username and password, and writes the new token both to InMemSettings
 * and back to the stored account. LoadSavedToken rebuilds the in-memory token from the stored
 * account, and DeleteSportyAccount clears both. Callers read the result through
 * RefreshTokenOutcome flags.
 */
#region

using System;
using System.Threading.Tasks;
using CommonServiceLocator;
using Sporty.Api.Officials;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Services;
using Xamarin.Auth;

#endregion

namespace Sporty.Shared.Helpers
{
    public class TokenHelper
    {
        private const string AccountKey = "Sporty";

        public static async Task<RefreshTokenOutcome> RefreshTokenAsync()
        {
            var connectivityService = ServiceLocator.Current.GetInstance<IConnectivityService>();
            // When offline or on a poor connection, it returns early and leaves both the stored
            // account and the in-memory token untouched.
            if (await connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                return new RefreshTokenOutcome {IsOffline = true};
            }

            var account = GetActiveUser();

            if (account == null)
            {
                return new RefreshTokenOutcome {RefreshTokenInvalid = true};
            }

            var officialsApiClient = ServiceLocator.Current.GetInstance<OfficialsApiClient>();

            try
            {
                Api.Officials.ApiModels.TokenResponse tokenResponse;

                // A non-blank Facebook token takes priority; the username and password are used
                // only when it is blank.
                if (!account.FacebookToken.IsNullOrWhiteSpace())
                {
                    tokenResponse = await officialsApiClient.LoginFacebookAsync(account.FacebookToken);
                }
                else
                {
                    tokenResponse = await officialsApiClient.LoginAsync(account.Username, account.Password);
                }

                // A null response counts as an invalid refresh, but unlike the exception paths it
                // keeps the stored account.
                if (tokenResponse == null)
                {
                    return new RefreshTokenOutcome {RefreshTokenInvalid = true};
                }

                // Expiry uses the local clock plus ExpiresIn seconds, so ExpiresIn 3600 gives a
                // token expiring one hour from now.
                InMemSettings.Token = new Token
                {
                    AccessToken = tokenResponse.AccessToken,
                    ExpiresAt = DateTime.Now.AddSeconds(tokenResponse.ExpiresIn)
                };

                account.AccessToken = InMemSettings.Token.AccessToken;
                // Saved as ticks so LoadSavedToken can rebuild the same instant with new
                // DateTime(ticks).
                account.ExpiresAt = InMemSettings.Token.ExpiresAt.Ticks;
                UpdateSportyAccount(account);

                return new RefreshTokenOutcome();
            }
            catch (ApiInvalidGrantException e)
            {
                DeleteSportyAccount();
                await ServiceLocator.Current.GetInstance<INavigationService>().PopToRootAsync();
                await ServiceLocator.Current.GetInstance<IDialogService>().AlertAsync("Logged out",
                    "Your password has changed and you will need to log back in.", "OK");

                return new RefreshTokenOutcome {RefreshTokenInvalid = true};
            }
            catch (Exception e)
            {
                var navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                var dialog = ServiceLocator.Current.GetInstance<IDialogService>();
                DeleteSportyAccount();
                await navigationService.PopToRootAsync();
                await dialog.AlertAsync("Error",
                    "There was a problem trying to refresh your token, you have been logged out.", "OK");

                return new RefreshTokenOutcome {RefreshTokenInvalid = true};
            }
        }

        private static UserLoginDetails GetActiveUser()
        {
            return UserStore.Current.ActiveUser();
        }

        public static void DeleteSportyAccount()
        {
            // Clearing the stored user makes IsLoggedIn return false from here on.
            InMemSettings.Token = null;
            UserStore.Current.RemoveActiveUser();
        }

        public static void LoadSavedToken()
        {
            var account = GetActiveUser();

            if (account == null)
            {
                return;
            }

            var accessToken = account.AccessToken;
            var expiresAt = account.ExpiresAt;

            // The stored token is loaded as it is, with no check on whether it has already
            // expired.
            InMemSettings.Token = new Token
            {
                AccessToken = accessToken,
                ExpiresAt = new DateTime(expiresAt)
            };
        }

        public static void UpdateSportyAccount(UserLoginDetails account)
        {
            UserStore.Current.Update(account);
        }

        public static bool IsLoggedIn()
        {
            return GetActiveUser() != null;
        }

        /// <summary>
        /// A freshly created outcome with no flags set counts as a success.
        /// </summary>
        public class RefreshTokenOutcome
        {
            public bool IsOffline { get; set; }
            public bool RefreshTokenInvalid { get; set; }
            public bool WasRefreshSuccess => !RefreshTokenInvalid && !IsOffline;
        }
    }
}

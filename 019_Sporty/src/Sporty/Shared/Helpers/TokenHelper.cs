/*
 * Keeps the access token in InMemSettings in step with the active user stored in UserStore.
 * RefreshTokenAsync logs in again with the stored Facebook token or with the username and
 * password, writes the new token both to memory and to the stored user, and reports the result as
 * a RefreshTokenOutcome. Failures other than a first SecurityException remove the stored user,
 * return navigation to the root page and show an alert. LoadSavedToken copies the stored token
 * back into memory, and RefreshTokenIfExpiringSoon triggers a refresh when the token is missing or
 * close to expiry.
 */
using System;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using CommonServiceLocator;
using Microsoft.Extensions.Logging;
using Sporty.Api.Officials;
using Sporty.Api.Officials.ApiModels;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Models;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Services;

namespace Sporty.Shared.Helpers
{
    public class TokenHelper
    {
        private const string AccountKey = "Sporty";

        /// <summary>
        /// The flag is set inside the async RefreshTokenAsync, so it flows into the recursive call
        /// but does not leak back to the original caller, and a later independent refresh can retry
        /// again.
        /// </summary>
        private static readonly AsyncLocal<bool> RefreshRetrying = new AsyncLocal<bool>();

        public static async Task<RefreshTokenOutcome> RefreshTokenAsync()
        {
            var logger = ServiceLocator.Current.GetInstance<ILogger<TokenHelper>>();
            logger.LogInformation("Refreshing token...");

            var connectionService = ServiceLocator.Current.GetInstance<IConnectivityService>();
            // When offline or on a weak connection, the method returns early with IsOffline set
            // and leaves the token and the stored user untouched.
            if (await connectionService.IsOfflineOrHasPoorConnectionAsync())
            {
                return new RefreshTokenOutcome {IsOffline = true};
            }

            // No stored user is reported as an invalid refresh token; nothing is deleted and no
            // alert is shown.
            var account = GetActiveUser();
            if (account == null)
            {
                logger.LogInformation("No active user found");
                return new RefreshTokenOutcome {RefreshTokenInvalid = true};
            }

            var api = ServiceLocator.Current.GetInstance<OfficialsApiClient>();
            try
            {
                TokenResponse response;
                // A non-blank Facebook token takes precedence; the username and password are used
                // only when it is blank.
                if (!account.FacebookToken.IsNullOrWhiteSpace())
                {
                    logger.LogInformation("RefreshTokenAsync - Logging in with Facebook token");
                    response = await api.LoginFacebookAsync(account.FacebookToken);
                }
                else
                {
                    logger.LogInformation("RefreshTokenAsync - Logging in with account details");
                    response = await api.LoginAsync(account.Username, account.Password);
                }

                // A null response is reported as invalid without logging out or alerting, unlike
                // the exception paths.
                if (response == null)
                {
                    logger.LogInformation("RefreshTokenAsync - No response from API");
                    return new RefreshTokenOutcome {RefreshTokenInvalid = true};
                }

                // Expiry is taken from the local clock: an ExpiresIn of 3600 gives a token valid
                // until one hour from now.
                InMemSettings.Token = new Shared.Dal.PersistenceModels.Token
                {
                    AccessToken = response.AccessToken,
                    ExpiresAt = DateTime.Now.AddSeconds(response.ExpiresIn)
                };

                account.AccessToken = InMemSettings.Token.AccessToken;
                // The stored user keeps the expiry as ticks, which LoadSavedToken turns back into
                // a DateTime.
                account.ExpiresAt = InMemSettings.Token.ExpiresAt.Ticks;

                UpdateSportyAccount(account);

                // A default outcome, with no flags set, signals success.
                return new RefreshTokenOutcome();
            }
            catch (SecurityException) when (!RefreshRetrying.Value)
            {
                logger.LogInformation("RefreshTokenAsync - Token has expired, attempting to fetch a new token");
                // The in-memory token is dropped before the retry, so a retry that returns early,
                // such as when offline, leaves it null.
                InMemSettings.Token = null;
                // Retries once by calling itself again. If the login throws SecurityException
                // again, that is handled as any other failure.
                RefreshRetrying.Value = true;
                var result = await RefreshTokenAsync();

                // This is logged whatever the retry returned, including failure outcomes.
                logger.LogInformation("RefreshTokenAsync - New token generated");
                return result;
            }

            catch (ApiInvalidGrantException e)
            {
                logger.LogError(e, "RefreshTokenAsync - Invalid ApiInvalidGrantException");

                // An invalid grant logs the user out: the stored user and token are removed,
                // navigation returns to the root page and the user is told to sign in again.
                DeleteSportyAccount();
                await ServiceLocator.Current.GetInstance<INavigationService>().PopToRootAsync();

                await ServiceLocator.Current.GetInstance<IDialogService>().AlertAsync("Logged out", "Your password has changed and you will need to log back in.", "OK");
                return new RefreshTokenOutcome { RefreshTokenInvalid = true };
            }
            catch (Exception e)
            {
                // Any other exception, including a second SecurityException during the retry, logs
                // the user out the same way with a general message.
                var navService = ServiceLocator.Current.GetInstance<INavigationService>();
                var dialog = ServiceLocator.Current.GetInstance<IDialogService>();

                logger.LogError(e, "Error refreshing token");

                //Clean account
                DeleteSportyAccount();
                await navService.PopToRootAsync();

                await dialog.AlertAsync("Error", "There was a problem trying to refresh your token, you have been logged out.", "OK");
                return new RefreshTokenOutcome { RefreshTokenInvalid = true };
            }
        }

        private static UserLoginDetails GetActiveUser()
        {
            return UserStore.Current.ActiveUser();
        }

        public static void DeleteSportyAccount()
        {
            // Errors while removing the user are logged and swallowed, so a failure here does not
            // escape from the catch blocks of RefreshTokenAsync.
            try
            {
                InMemSettings.Token = null;
                UserStore.Current.RemoveActiveUser();
            }
            catch (Exception e)
            {
                var logger = ServiceLocator.Current.GetInstance<ILogger<TokenHelper>>();
                logger.LogError(e, "Error deleting Sporty account");
            }

        }

        public static void LoadSavedToken()
        {

            var activeUser = GetActiveUser();

            if (activeUser == null)
            {
                // With no stored user, any in-memory token is left as it was.
                return;
            }

            var token = activeUser.AccessToken;

            var expiresAt = activeUser.ExpiresAt;

            // The stored ticks are used unchanged, so a stored 0 becomes DateTime.MinValue, which
            // is already in the past.
            InMemSettings.Token = new Shared.Dal.PersistenceModels.Token
            {
                AccessToken = token,
                ExpiresAt = new DateTime(expiresAt)
            };
        }

        /// <summary>
        /// Refreshes the token if there is none or it expires within the next 1 min
        /// </summary>
        public static async Task RefreshTokenIfExpiringSoon()
        {
            // Refreshes when less than one minute remains, including tokens already expired, whose
            // remaining time is negative; the refresh outcome is discarded.
            if (!InMemSettings.HasToken() || InMemSettings.Token.ExpiresAt - DateTime.Now < TimeSpan.FromMinutes(1))
            {
                // Get a new token
                await RefreshTokenAsync();
            }
        }

        public static void UpdateSportyAccount(UserLoginDetails account)
        {
            UserStore.Current.Update(account);
        }

        public static bool IsLoggedIn()
        {
            // Logged in means only that a stored active user exists; its token may be missing or
            // expired.
            return GetActiveUser() != null;
        }
    }
}

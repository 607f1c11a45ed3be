using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Sporty.Shared.Services
{
    public class PermissionService : IPermissionService
    {
        private readonly IDialogService _dialogService;
       
        public PermissionService(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        /// <summary>
        /// Builds a default message that puts the permission's name into the text.
        /// </summary>
        public async Task<bool> GetPermissionAsync(Permission permission)
        {
            return await GetPermissionAsync(permission, $"This app needs permission to {permission}. Please open you phones settings and allow access for HighlightCam to access {permission}.");
        }

        public async Task<bool> GetPermissionAsync(Permission permission, string message)
        {
            try
            {
                //To get results, we need to request the value even if we don't show the rational.
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(permission);

                if (status != PermissionStatus.Granted)
                {
                    // The rationale alert is queued on the main thread and not awaited, so the
                    // system request below goes ahead without waiting for the user to dismiss it.
                    if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(permission))
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await _dialogService.AlertAsync(
                                "Permission required",
                                message,
                                "OK");
                        });                    
                    }

                    try
                    {                     
                        var results = await CrossPermissions.Current.RequestPermissionsAsync(permission);
                        // If the request throws or the result has no entry for this permission,
                        // the status from the first check is kept.
                        if (results != null && results.ContainsKey(permission))
                        {
                            status = results[permission];
                        }
                    }
                    catch
                    {
                        // ignored
                    }
                }

                if (status == PermissionStatus.Granted)
                {
                    return true;
                }

                // An Unknown status returns false without showing the denial alert. Every other
                // non-granted status shows it.
                if (status != PermissionStatus.Unknown)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await _dialogService.AlertAsync(
                            "Permission Denied",
                            $"This app needs permission to {permission}. Please adjust your settings.",
                            "OK");
                    });
                }
            }
            catch (Exception)
            {
                //Something went wrong
            }

            // Any exception in the checks or requests ends here as "not granted".
            return false;
        }
    }
}

/*
 * Checks and requests camera permission through MAUI's Permissions API and shows alerts through
 * the dialog service. A rationale alert may appear before the system request, and a "Permission
 * Denied" alert appears after any refusal except Unknown. The MAUI status is converted to the
 * app's own enum by matching the enum name.
 */
using System;
using System.Threading.Tasks;
using Sporty.Application.Enums;

namespace Sporty.Shared.Services
{
    public class PermissionService : IPermissionService
    {
        private readonly IDialogService _dialogService;
       
        public PermissionService(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public async Task<bool> GetCameraPermissionAsync(string message)
        {
            // Uses DevicePermission.Camera only as the name shown in the denial message.
            return await GetCameraPermissionAsync(DevicePermission.Camera, message);
        }

        /// <summary>
        /// MAUI's Limited has no twin here and reads as Granted.
        /// </summary>
        public async Task<DevicePermissionStatus> CheckCameraStatusAsync()
        {
            // Matches by enum name; a name with no match leaves status at the enum's default
            // value, since TryParse returns false.
            Enum.TryParse((await Permissions.CheckStatusAsync<Permissions.Camera>()).ToString(), out DevicePermissionStatus status);
            return status;
        }

        /// <summary>
        /// The permission argument only names the permission in the denial message; the camera
        /// permission is always the one checked and requested.
        /// </summary>
        public async Task<bool> GetCameraPermissionAsync(DevicePermission permission, string message)
        {
            try
            {
                //To get results, we need to request the value even if we don't show the rational.
                var status = await Permissions.CheckStatusAsync<Permissions.Camera>();

                if (status != PermissionStatus.Granted)
                {
                    if (Permissions.ShouldShowRationale<Permissions.Camera>())
                    {
                        // BeginInvokeOnMainThread does not wait for the alert, so the system
                        // request below starts at once and the two prompts can overlap.
                        MainThread.BeginInvokeOnMainThread(async () =>
                        {
                            await _dialogService.AlertAsync(
                                "Permission required",
                                message,
                                "OK");
                        });                    
                    }

                    try
                    {                     
                        // If the request throws, the status from the first check is kept.
                        status = await Permissions.RequestAsync<Permissions.Camera>();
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

                // Unknown returns false without any alert; Denied, Disabled, Restricted and other
                // non-granted states show the settings hint, e.g. "permission to Camera".
                if (status != PermissionStatus.Unknown)
                {
                    MainThread.BeginInvokeOnMainThread(async () =>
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

            // Every path other than Granted, including any exception, ends here with false.
            return false;
        }
    }
}

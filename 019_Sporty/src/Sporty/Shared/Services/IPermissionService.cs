/*
 * Contract for camera permission: requesting it with a message, optionally naming the permission,
 * or checking its status.
 */
using Sporty.Application.Enums;

namespace Sporty.Shared.Services;

public interface IPermissionService
{
    Task<bool> GetCameraPermissionAsync(string message);
    Task<bool> GetCameraPermissionAsync(DevicePermission permission, string message);
    Task<DevicePermissionStatus> CheckCameraStatusAsync();
}

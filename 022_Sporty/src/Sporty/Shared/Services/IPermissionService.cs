/*
 * Requests a device permission and reports whether it was granted, optionally showing a message.
 */
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Sporty.Shared.Services
{
    public interface IPermissionService
    {
        Task<bool> GetPermissionAsync(Permission permission);
        Task<bool> GetPermissionAsync(Permission permission, string message);
    }
}

/*
 * Defines a page model that adds no members of its own and inherits all of its behaviour from
 * LocateLicencePageModel.
 */
using Sporty.Api.Speedway;
using Sporty.Maui.Services.Speedway;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Maui.ViewModels.Speedway
{
    public class MidEventSignInPageModel : LocateLicencePageModel
    {
        /// <summary>
        /// Passes all four services to the base constructor unchanged and in the same order, so the
        /// base class gets the mid-event sign-in service as its fourth argument.
        /// </summary>
        public MidEventSignInPageModel(
            ISpeedwayApiClient apiClient,
            IUserManager userManager,
            IBarcodeScannerService barcodeScannerService,
            IMidEventSignInService midEventSignInService)
            : base(apiClient, userManager, barcodeScannerService, midEventSignInService)
        {

        }
    }
}

/*
 * Loads the licences listed as exclusions when the page appears, and opens a selected one in the
 * driver licence page.
 */
using System.Windows.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class ExclusionsPageModel : BasePageModel
    {
        private readonly ISpeedwayApiClient _speedwayApiClient;
        public ICommand SelectedResultCommand =>
            new Command<LicenceSearchResponse.Item>(async m =>
            {
                // Null selections and taps while a push is in progress are ignored; the item's Id
                // becomes LicenceId for the licence page to load.
                if (m == null || IsLoading) return;
                IsLoading = true;

                var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm => { vm.LicenceId = m.Id; });
                await NavigationService.PushAsync(page);
                IsLoading = false;
            });

        public ExclusionsPageModel(ISpeedwayApiClient speedwayApiClient)
        {
            _speedwayApiClient = speedwayApiClient;
        }

        public override async void OnAppearing()
        {
            try
            {
                // Any exception from the API is swallowed, leaving Exclusions as it was.
                Exclusions = (await _speedwayApiClient.ExclusionsAsync()).Licences;
            }
            catch (Exception)
            {
            }
        }

        public LicenceSearchResponse.Item[]? Exclusions { get => field; set => SetProperty(ref field, value); }
    }
}

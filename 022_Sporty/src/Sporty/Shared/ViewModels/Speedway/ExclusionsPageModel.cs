/*
 * Fetches the exclusions list from the API each time the page appears and exposes it for binding.
 * Tapping an item opens the licence page, with the item's Id passed as LicenceId. IsLoading
 * ignores taps made while that navigation is running.
 */
#nullable disable
using System;
using System.Windows.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class ExclusionsPageModel : BasePageModel
    {
        private readonly ISpeedwayApiClient          _speedwayApiClient;

        public ExclusionsPageModel(ISpeedwayApiClient speedwayApiClient)
        {
            _speedwayApiClient = speedwayApiClient;
        }

        private ExclusionsResponse.Item[] _exclusions;

        public ExclusionsResponse.Item[] Exclusions
        {
            get => _exclusions;
            set
            {
                if (Equals(_exclusions, value))
                    return;

                _exclusions = value;
                OnPropertyChanged(nameof(Exclusions));
            }
        }


        /// <summary>
        /// A null item or a busy page is ignored. The item's Id becomes the LicenceId that
        /// DriversLicencePageModel loads when it appears.
        /// </summary>
        public ICommand SelectedResultCommand => new Command<ExclusionsResponse.Item>(async m =>
        {
            if (m == null || IsLoading)
                return;

            IsLoading = true;

            var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
            {
                vm.LicenceId = m.Id;
            });

            await NavigationService.PushAsync(page, false, true);

            IsLoading = false;
        });

        /// <summary>
        /// Any exception from the fetch is swallowed, so Exclusions keeps its previous value, which
        /// is null on first appearance.
        /// </summary>
        public override async void OnAppearing()
        {
            try
            {
                Exclusions = (await _speedwayApiClient.ExclusionsAsync()).Licences;
            }
            catch (Exception)
            {
            }
        }
    }
}

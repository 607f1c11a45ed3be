/*
 * Fetches the exclusion list from the PriteDex API client when the page appears and exposes it as
 * a bindable array. Tapping an entry builds a DriversLicencePageModel page for that item's Id and
 * pushes it. The IsLoading flag from the base model is shared across taps, so a second tap is
 * ignored while a push is under way.
 */
using System;
using System.Windows.Input;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Response;
using Sporty.Shared.Pages;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class ExclusionsPageModel : BasePageModel
    {
        private readonly IPriteDexApiClient _PriteDexApiClient;
        private ExclusionsResponse.Item[] _Exclusions;

        public ExclusionsPageModel(IPriteDexApiClient PriteDexApiClient)
        {
            _PriteDexApiClient = PriteDexApiClient;
        }

        /// <summary>
        /// Null selections and taps that arrive while IsLoading is true are dropped, so rapid taps
        /// push a single page.
        /// </summary>
        public ICommand SelectedResultCommand => new Command<ExclusionsResponse.Item>(
            async (ExclusionsResponse.Item m) =>
            {
                if (m == null || IsLoading)
                {
                    return;
                }

                IsLoading = true;
                var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>((vm) =>
                {
                    // Runs as an initializer on the resolved model, so LicenceId is set before the
                    // page is pushed.
                    vm.LicenceId = m.Id;
                });
                await NavigationService.PushAsync(page);
                IsLoading = false;
            }
        );

        public override async void OnAppearing()
        {
            try
            {
                var response = await _PriteDexApiClient.ExclusionsAsync();
                Exclusions = response.Licences;
            }
            catch (Exception)
            {
                
            }

        }


        public ExclusionsResponse.Item[] Exclusions
        {
            get => _Exclusions;
            set
            {
                // Arrays compare by reference here, so any new array instance raises a change
                // notice.
                if (Equals(_Exclusions, value))
                {
                    return;
                }
                _Exclusions = value;
                OnPropertyChanged();
            }
        }
    }
}

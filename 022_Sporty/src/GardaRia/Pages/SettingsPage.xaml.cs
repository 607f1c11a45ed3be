/*
 * Settings screen bound to a view model. On first appearance it fetches the languages and shows
 * their names in a picker. Tapping the language cell opens that picker, and a new choice is passed
 * to the view model. Tapping the organisation cell opens another page unless the app is
 * single-app.
 */
using Sporty.Shared.Pages;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GardaRia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : SportyPage
    {
        private SettingsPageViewModel _vm;

        public SettingsPage()
        {
            InitializeComponent();

            _vm = new SettingsPageViewModel();
            BindingContext = _vm;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The fetch runs only while the list is empty, so returning to this page does not
            // reload it.
            if (!_vm.Languages.Any())
            {
                _vm.Languages = await DataService.Instance.GetLanguagesAsync();
                LanguagePicker.ItemsSource = _vm.Languages.Select(x => x.Language).ToList();
                // Selecting the current language here can raise SelectedIndexChanged, but the
                // handler ignores an unchanged value.
                LanguagePicker.SelectedItem = _vm.Language;
            }
        }

        void Cell_ChangeLanguage(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                LanguagePicker.Focus();
            });
        }

        async void Cell_ChangeOrganisation(object sender, EventArgs e)
        {
            if (_vm.IsSingleApp)
                return;

            var page = new SettingsOrganisationPage();
            await Navigation.PushAsync(page);
        }

        private async void LanguagePicker_OnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            var picker = sender as Picker;
            var newLanguage = picker.SelectedItem.ToString();
            // An unchanged selection skips the update.
            if (newLanguage != _vm.Language)
            {
                await _vm.UpdateLanguageAsync(newLanguage);
            }
        }
    }

}

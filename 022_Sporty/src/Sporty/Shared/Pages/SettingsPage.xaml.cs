/*
 * Settings screen that takes its view model from the service locator as binding context, fills the
 * language picker on first appearance and passes picker changes to the view model. Tapping the
 * language cell focuses the picker; tapping the organisation cell opens an organisation page
 * unless the view model reports a single app.
 */
using Autofac;
using CommonServiceLocator;
using Sporty.Shared.ViewModels;
using GardaRia.Dal.PersistenceModels;
using GardaRia.Dal.Services;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : SportyPage
    {
        public SettingsPage()
        {
            InitializeComponent();

            _vm = ServiceLocator.Current.GetInstance<SettingsPageViewModel>();

            BindingContext = _vm;
        }

        SettingsPageViewModel _vm;

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            // Loading runs only while the language list is empty, so later appearances keep the
            // already filled picker.
            if (!_vm.Languages.Any())
            {
                await _vm.LoadLanguages();

                LanguagePicker.ItemsSource = _vm.Languages.Select(x => x.Language).ToList();
                // Setting the selection can raise the selection handler, which returns early
                // because the item equals the current language.
                LanguagePicker.SelectedItem = _vm.Language;
            }
        }

        void Cell_ChangeLanguage(object sender, EventArgs e)
        {
            // Focus is queued on the main thread so the picker opens from the UI thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                LanguagePicker.Focus();
            });
        }

        async void Cell_ChangeOrganisation(object sender, EventArgs e)
        {
            if (_vm.IsSingleApp) return;

            SettingsOrganisationPage settingsOrganisationPage = new SettingsOrganisationPage();
            await Navigation.PushAsync(settingsOrganisationPage);
        }

        async void LanguagePicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedLanguage = ((Picker)sender).SelectedItem.ToString();
            // Skips the update when the picked language is already the current one.
            if (selectedLanguage == _vm.Language) return;
            await _vm.UpdateLanguageAsync(selectedLanguage);
        }
    }
}

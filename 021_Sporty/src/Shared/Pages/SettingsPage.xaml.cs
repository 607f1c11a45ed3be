/*
 * Drives a settings screen that gets its view model from the service locator on each appearance
 * and fills a language picker the first time the languages list is empty. Picking a different
 * language updates it through the view model, then replaces the app's main page with a fresh home
 * page for the current organisation. Other taps open the organisation page or send local logs.
 */
using CommonServiceLocator;
using Sporty.Maui.Extensions;
using Sporty.Maui;
using Sporty.Maui.Services;
using Sporty.Shared.Factories;
using Sporty.Shared.ViewModels;

namespace Sporty.Shared.Pages;

public partial class SettingsPage
{
    /// <summary>
    /// Assigned in OnAppearing, so the event handlers rely on the page having appeared first.
    /// </summary>
    private SettingsPageViewModel _vm;
    private readonly IPageFactory _pageFactory;

    public SettingsPage()
    {
        InitializeComponent();
        _pageFactory = ServiceLocator.Current.GetInstance<IPageFactory>();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        _vm = ServiceLocator.Current.GetInstance<SettingsPageViewModel>();
        BindingContext = _vm;

        if (_vm.Languages.Any() == false)
        {
            await _vm.LoadLanguages();
            LanguagePicker.ItemsSource = _vm.Languages.Select(x => x.Language).ToList();
            // Setting SelectedItem can raise SelectedIndexChanged, but the handler returns early
            // because the value equals _vm.Language.
            LanguagePicker.SelectedItem = _vm.Language;
        }
    }

    private void Cell_ChangeLanguage(object sender, EventArgs e)
    {
        LanguagePicker.FocusFix();
    }

    private async void Cell_ChangeOrganisation(object sender, EventArgs e)
    {
        // When IsSingleApp is set, the tap does nothing.
        if (_vm.IsSingleApp)
            return;

        var page = new SettingsOrganisationPage();
        await Navigation.PushAsync(page);
    }

    private async void LanguagePicker_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        var language = ((Picker)sender).SelectedItem.ToString();

        if (language == _vm.Language)
            return;

        await _vm.UpdateLanguageAsync(language);
        // Rebuilding MainPage discards the current navigation stack.
        App.Current.MainPage = new NavigationPage(_pageFactory.GetHomePage(_vm.OrganisationId));
    }

    private async void SendLogs_Tapped(object sender, EventArgs e)
    {
        var localLogService = new LocalLogService();
        await localLogService.GatherAndSendLogsAsync(_vm.Organisation, _vm.CurrentVersion);
    }
}

/*
 * Shows the active organisation's registration forms as a pull-to-refresh list and opens a
 * selected form's URL in a web page. The constructor shows an activity indicator until a load
 * finishes. OnAppearing and the pull-to-refresh gesture both call Load. Load asks the organisation
 * service for the forms, maps them to UI records and replaces the page content with a new list.
 * Selecting a form navigates only when NoConnectionAsync reports false.
 */
using Mapster;

namespace Sporty.Shared.Pages;

public class RegisterPage
    : AdPage
{
    /// <summary>
    /// Set only when the service call returned without throwing, so a failed load leaves it false.
    /// </summary>
    private bool _loaded;
    private readonly Sporty.Shared.Services.IPermissionService _permissionService;
    private readonly Sporty.Application.Services.IOrganisationService _organisationService;

    public RegisterPage()
    {
        Title = "Register";
        Content = NewActivityIndicator();
        _permissionService = CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Shared.Services.IPermissionService>();
        _organisationService = CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Application.Services.IOrganisationService>();
    }

    private async void Load(bool refresh = false)
    {
        GardaRia.Dal.PersistenceModels.RegistrationFormUi[] registatrionForms;
        var fetched = true;
        try
        {
            // Mapster's Adapt converts the service result into the array the list binds to.
            registatrionForms = (await _organisationService.GetRegistrationFormsAsync(GetActiveOrganisationId(), refresh)).Adapt<GardaRia.Dal.PersistenceModels.RegistrationFormUi[]>();
        }
        catch (Exception)
        {
            // Show an empty list so that pull to refresh can try again.
            registatrionForms = Array.Empty<GardaRia.Dal.PersistenceModels.RegistrationFormUi>();
            fetched = false;
        }
        DataTemplate template = new(() => new GardaRia.Controls.TextDetailDateCell("Title", "SubTitle", ""));
        // Every load builds a new list, subscribes both handlers to it and swaps it into Content,
        // so the previous list is replaced rather than updated.
        var listView = new ListView { IsPullToRefreshEnabled = true, ItemTemplate = template, ItemsSource = registatrionForms, HasUnevenRows = true };
        listView.ItemSelected += List_ItemSelected;
        listView.Refreshing += List_Refreshing;
        Content = listView;
        if (fetched) _loaded = true;
    }

    private void List_Refreshing(object sender, EventArgs e)
    {
        Load(refresh: true);
    }

    protected override async void OnAppearing()
    {
        // Until a load has fetched the forms, refresh is true, so they are fetched fresh; later
        // appearances pass false and reuse what the service already holds.
        Load(!_loaded);
        base.OnAppearing();
    }

    private async void List_ItemSelected(object sender, SelectedItemChangedEventArgs e)
    {
        // Without a connection the method returns before inspecting the selection or navigating.
        if (await NoConnectionAsync()) return;
        if (e.SelectedItem is not GardaRia.Dal.PersistenceModels.RegistrationFormUi registrationForm) return;
        await Navigation.PushAsync(new WebPageWithAd(registrationForm.Url, registrationForm.Title, true));
    }
}

/*
 * Shows the user's stored organisations and lets them add one, delete one or switch the active
 * one. The constructor resolves its services through the static service locator, reads the
 * installed version once, then calls Load, which builds the whole page content from the
 * organisation service's current list. Deleting unsubscribes from the organisation's push topic,
 * removes it from the database and calls Load again to rebuild the list. Selecting a row refreshes
 * that organisation's homepage, marks it active and asks the app to switch to it.
 */
using Mapster;
using Sporty.Application.Services;
using GarmeRen;
using Sporty.Maui;
using Sporty.Shared.Dal;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.Pages.Search;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using GardaRia.Dal.PersistenceModels;
using System;

namespace Sporty.Shared.Pages;

public class SettingsOrganisationPage : AdPage
{
    private readonly INoticesService _noticeService;
    private readonly IOrganisationService _organisationService;
    private readonly string _currentVersion;
    private readonly IDialogService _dialogService;
    /// <summary>
    /// The fields must be assigned before Load runs, because Load reads the organisation service
    /// and the version string.
    /// </summary>
    public SettingsOrganisationPage()
    {
        Title = "Organisations";
        _dialogService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IDialogService>();
        _noticeService = CommonServiceLocator.ServiceLocator.Current.GetInstance<INoticesService>();
        _organisationService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IOrganisationService>();
        _currentVersion = new UpdateChecker().GetInstalledVersion();
        Load();

        var addIcon = new ToolbarItem
        {
            IconImageSource = new FontImageSource
            {
                FontFamily = ResourceHelper.FontFamilyFontAwesomeSolid(),
                Glyph = "+",
                Size = 25,
                Color = Colors.White
            }
        };
        addIcon.Clicked += AddIcon_Clicked;
        ToolbarItems.Add(addIcon);
    }
    /// <summary>
    /// The nav style is reapplied each time the page shows, and then layout is forced so the change
    /// is picked up.
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing();
        StyleUtil.SetCustomNavStyle();
        ForceLayout();
    }
    async void AddIcon_Clicked(object sender, EventArgs e)
    {
        // search for another organisation
        await Navigation.PushAsync(new OrganisationSearchPage(true));
    }

    void Load()
    {
        // Mapster maps the organisations to UI models, whose Name, TextColour, FontStyle,
        // CanDelete and OrganisationId properties are the binding paths used below.
        var orgs = _organisationService.GetOrganisations().Adapt<OrganisationSettingUi[]>();

        var dataTemplate = new DataTemplate(() =>
        {
            var viewCell = new ViewCell();

            var label = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            // Bindings are resolved by property name at runtime, so renaming a property on the UI
            // model silently breaks them rather than failing to compile.
            label.SetBinding(Label.TextProperty, "Name");
            label.SetBinding(Label.TextColorProperty, "TextColour");
            label.SetBinding(Label.FontAttributesProperty, "FontStyle");

            var button = new Button
            {
                FontSize = 20,
                FontFamily = (OnPlatform<string>)Microsoft.Maui.Controls.Application.Current.Resources["FontAwesomeSolid"],
                Text = "\uF1F8",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 50,
                HorizontalOptions = LayoutOptions.End,
                TextColor = Colors.Black,
                BackgroundColor = Colors.Transparent,
                BorderColor = Colors.Transparent,
            };
            // The delete button is hidden for rows whose CanDelete is false, and the row's
            // OrganisationId rides on CommandParameter for DeleteOnClicked to read.
            button.SetBinding(Button.IsVisibleProperty, "CanDelete");
            button.SetBinding(Button.CommandParameterProperty, "OrganisationId");

            // Every cell shares one handler, and the id comes from the binding rather than a
            // closure, so it stays correct when cells are recycled.
            button.Clicked += DeleteOnClicked;

            var grid = new Grid
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                Padding = new Thickness(15, 0, 10, 0),
                ColumnDefinitions =
                {
                    new ColumnDefinition
                    {
                        // The label takes all remaining width and the button sits in a fixed
                        // 48-unit column on the right.
                        Width = GridLength.Star
                    },
                    new ColumnDefinition
                    {
                        Width = new GridLength(48)
                    }
                }
            };
            grid.Add(label, 0);
            grid.Add(button, 1);

            viewCell.View = grid;
            return viewCell;
        });

        // RecycleElement reuses cells as rows scroll, so per-row data must come only through the
        // bindings.
        var listView = new ListView(ListViewCachingStrategy.RecycleElement)
        {
            ItemsSource = orgs,
            ItemTemplate = dataTemplate,
            RowHeight = 60,
            Margin = 0
        };
        listView.ItemSelected += ListOnItemSelected;

        var versionLabel = new Label
        {
            Text = this._currentVersion,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.End,
            Margin = 10
        };
        // Both views share row 0 of a single-cell grid, so the version label is drawn over the
        // list at the bottom right.
        Grid.SetRow(listView, 0);
        Grid.SetRow(versionLabel, 0);

        // Replacing Content discards the old list, which is how each later Load call refreshes the
        // page.
        Content = new Grid
        {
            Children = { listView, versionLabel },
        };
    }

    async void DeleteOnClicked(object sender, EventArgs eventArgs)
    {
        if (!(sender is Button btn))
        {
            return;
        }

        // The bound value is unboxed to int, matching the id type expected by the notice service
        // and the database call.
        var orgId = (int)btn.CommandParameter;

        // unregister from event notifications
        await _noticeService.UnsubscribeFromPushTopic(orgId);
        // The push topic is dropped before the local record, so the id is still known when the
        // unsubscribe call is made.
        DbManager.Instance.DeleteOrganisation(orgId);

        // The list is rebuilt from the service, so the deleted row disappears.
        Load();
    }

    private async void ListOnItemSelected(object? sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
    {
        // switch organisation

        if (!(selectedItemChangedEventArgs.SelectedItem is OrganisationSetting org))
        {
            await _dialogService.AlertAsync("Oops", "The organisation data cannot be loaded.", "OK");
            return;
        }

        // skip if already active
        if (org.IsActive)
        {
            await _dialogService.AlertAsync("Oops", "This organisation is already active.", "OK");
            return;
        }

        // Tags are registered again only when the device is registered for push, using the
        // currently active subscription site ids and an empty second collection.
        if (AppSettings.IsRegisteredForPush)
        {
            var subscriptions = _noticeService.GetAllActiveSubscriptionSiteIds();
            await CommonServiceLocator.ServiceLocator.Current.GetInstance<IPushService>().RegisterTagsAsync(subscriptions, []);
        }

        //always refresh organisation
        await _organisationService.GetOrganisationHomepageAsync(org.OrganisationId, true);

        // set org as active
        _organisationService.SetActiveOrganisation(org.OrganisationId);

        var app = Microsoft.Maui.Controls.Application.Current as App;
        // If the current application is not an App, the null-conditional call means no switch
        // happens.
        app?.SwitchOrgs(org.OrganisationId);
    }
}

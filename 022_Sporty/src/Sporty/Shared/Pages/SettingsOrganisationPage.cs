/*
 * Shows the stored organisations as a list. Each row shows a name and a delete button. Deleting a
 * row unsubscribes from that organisation's push topic, removes it from the database and rebuilds
 * the page through Load. Selecting an inactive row refreshes push tags, loads that organisation's
 * homepage, marks it active and tells the app to switch to it. The toolbar '+' opens a search page
 * for adding organisations.
 */
using System;
using Acr.UserDialogs;
using Plugin.LatestVersion;
using Sporty.Shared.Classes;
using Sporty.Shared.Dal;
using Sporty.Shared.Pages.Search;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Xamarin.Forms;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Pages
{
    public class SettingsOrganisationPage : AdPage
    {
        private readonly INoticesService _noticeService;

        private readonly IOrganisationService _organisationService;

        /// <summary>
        /// Read once when the page is built, then shown in the bottom-right corner of every list
        /// that Load builds.
        /// </summary>
        private readonly string _currentVersion;

        public SettingsOrganisationPage()
        {
            Title = "Organisations";

            _noticeService = CommonServiceLocator.ServiceLocator.Current.GetInstance<INoticesService>();

            _organisationService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IOrganisationService>();

            _currentVersion = new UpdateChecker().GetInstalledVersion();

            // The services must be resolved before this call, because Load reads the organisation
            // list from _organisationService.
            Load();

            // add the '+' icon
            var iconMenu = new ToolbarItem()
            {
                IconImageSource = "plus.png"
            };

            iconMenu.Clicked += AddIcon_Clicked;

            ToolbarItems.Add(iconMenu);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            StyleUtil.SetCustomNavStyle();
            ForceLayout();
        }

        private async void AddIcon_Clicked(object sender, EventArgs e)
        {
            // The page is pushed onto the navigation stack. This page does not rebuild its list
            // when it reappears.
            await Navigation.PushAsync(new OrganisationSearchPage(true));
        }

        private void Load()
        {
            var orgs = _organisationService.GetOrganisations();

            // Each item in orgs must expose Name, TextColour, FontStyle, CanDelete and
            // OrganisationId, because the row controls bind to those names.
            var organisationTemplate = new DataTemplate(() =>
            {
                var cell = new ViewCell();

                var nameLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };

                nameLabel.SetBinding(Label.TextProperty, "Name");
                nameLabel.SetBinding(Label.TextColorProperty, "TextColour");
                nameLabel.SetBinding(Label.FontAttributesProperty, "FontStyle");

                var deleteButton = new Button()
                {
                    FontSize = 20,
                    FontFamily = (OnPlatform<string>)Application.Current.Resources["FontAwesomeSolid"],
                    Text = "\uF1F8"
                };
                deleteButton.VerticalOptions = LayoutOptions.CenterAndExpand;
                deleteButton.TextColor = Color.Black;
                deleteButton.WidthRequest = 50;
                deleteButton.HorizontalOptions = LayoutOptions.End;
                deleteButton.BackgroundColor = Color.Transparent;
                deleteButton.BorderColor = Color.Transparent;
                // Rows whose CanDelete is false get no visible delete button.
                deleteButton.SetBinding(Button.IsVisibleProperty, "CanDelete");
                // The row's OrganisationId travels on the button so that DeleteOnClicked can tell
                // which row was tapped without a reference to the item.
                deleteButton.SetBinding(Button.CommandParameterProperty, "OrganisationId");
                deleteButton.Clicked += DeleteOnClicked;

                var td = new Grid
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(15, 0, 10, 0)
                };

                // The star column takes whatever width is left for the name, and the fixed 48-unit
                // column holds the button.
                td.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                td.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(48, GridUnitType.Absolute) });

                td.Children.Add(nameLabel, 0, 0);
                td.Children.Add(deleteButton, 1, 0);

                cell.View = td;

                return cell;
            });

            // With RecycleElement, cells are reused between rows, so everything a row shows must
            // come from its bindings and not from state set in code.
            var listView = new ListView(ListViewCachingStrategy.RecycleElement) { ItemsSource = orgs, ItemTemplate = organisationTemplate, RowHeight = 60, Margin = 0 };

            // events
            listView.ItemSelected += ListOnItemSelected;

            var versionLabel = new Label
            {
                Text = _currentVersion,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End,
                Margin = 10
            };

            // Both views sit in the same single row, so the version label overlays the
            // bottom-right corner of the list instead of taking space below it.
            Grid.SetRow(listView, 0);
            Grid.SetRow(versionLabel, 0);

            var grid = new Grid
            {
                Children =
                {
                    listView,
                    versionLabel
                }
            };

            // Replacing Content drops the previous list and its handlers, so Load can be called
            // again to show fresh data.
            Content = grid;
        }

        private async void DeleteOnClicked(object sender, EventArgs eventArgs)
        {
            if (!(sender is Button button))
            {
                return;
            }

            // A hard cast, so the bound OrganisationId must be a boxed int.
            var orgId = (int)button.CommandParameter;

            // The push topic is left before the local record is deleted.
            await _noticeService.UnsubscribeFromPushTopic(orgId);

            DbManager.Instance.DeleteOrganisation(orgId);

            // Rebuilds the whole list from the service, so the deleted row disappears.
            Load();
        }

        private async void ListOnItemSelected(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
        {
            // A null selection or an item of another type fails this cast and reaches the alert.
            var org = selectedItemChangedEventArgs.SelectedItem as OrganisationSetting;

            if (org == null)
            {
                UserDialogs.Instance.Alert("The organisation data cannot be loaded.", "Oops", "OK");
                return;
            }

            if (org.IsActive)
            {
                UserDialogs.Instance.Alert("This organisation is already active.", "Oops", "OK");
                return;
            }

            // register for push with tags for the active subscription sites
            if (App.IsRegisteredForPush)
            {
                // Tags are registered only when the app is already registered for push.
                var subscriptionSiteIds = _noticeService.GetAllActiveSubscriptionSiteIds();

                // let push service know the organisation sites to process
                var pushService = DependencyService.Get<Interfaces.IPushService>();
                // The active subscription site IDs go as the first tag set, and an empty array
                // goes as the second.
                await pushService.RegisterTagsAsync(subscriptionSiteIds, new string[0]);
            }

            // load content
            await _organisationService.GetOrganisationHomepageAsync(org.OrganisationId, refreshImage: true);

            // set selected org to active
            _organisationService.SetActiveOrganisation(org.OrganisationId);

            // switch the app to the selected organisation
            if (Application.Current is App app)
            {
                app.SwitchOrgs(org.OrganisationId);
            }
        }
    }
}

/*
 * Builds and runs an organisation's home screen: a header with the logo or background image and a
 * settings button, above a tapped grid of up to twelve menu items. Load fetches the homepage
 * settings from the organisation service, seeds the organisation once when asked, rebuilds the
 * whole view through PopulateHomepage and records when it finished so later loads within twelve
 * hours are skipped. Menu taps either open pages directly or, for links prefixed with the action
 * scheme, go through ProcessAction, which parses a key and query parameters and dispatches to
 * login, web, external-launch or domain-switch flows. The IsLoading flag is shared state:
 * ProcessAction sets it and a bound overlay in the rebuilt layout shows it.
 */
using System.Text.Json;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Platform;
using CommunityToolkit.Mvvm.ComponentModel;
using DevExpress.Maui.Controls;
using DevExpress.Maui.Core.Internal;
using FontAwesome;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Microsoft.Maui.Graphics.Text;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Platform;
using GardaRia;
using GardaRia.Controls;
using GardaRia.Dal.PersistenceModels;
using GardaRia.Pages;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using Sporty.Maui;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;
using Sporty.Shared.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Factories;
using Sporty.Shared.Helpers;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Alerts;
using Sporty.Shared.Pages.News;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Pages.PhotoId;
using Sporty.Shared.Pages.Search;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Alerts;
using Sporty.Shared.Views;
using Sporty.Application.Services;
using DialogService = Sporty.Shared.Services.DialogService;
using Dispatcher = Microsoft.Maui.Dispatching.Dispatcher;
using OrganisationSetting = GardaRia.Dal.PersistenceModels.OrganisationSetting;
using Sporty.Application.Extensions;
using CommunityToolkit.Mvvm.Messaging;
using Sporty.Api;

namespace Sporty.Shared.Pages
{
    public class HomePage : SportyPage
    {
        /// <summary>
        /// Organisation whose homepage is loaded; passed to every service call and to the
        /// unread-count lookup.
        /// </summary>
        private readonly int _orgId;
        private readonly ILogger<HomePage> _logger;
        private readonly VersionManager _versionManager;
        /// <summary>
        /// Set while a menu tap is being handled so further taps are ignored until the handler's
        /// finally block clears it.
        /// </summary>
        private bool _isMenuLoading;
        /// <summary>
        /// Time of the last completed Load; null means no full load yet, or a domain change has
        /// reset it. It drives both the twelve-hour skip and the one-time seeding in Load.
        /// </summary>
        private DateTime? _pageLoadedOn;
        /// <summary>
        /// When true, the first completed Load seeds the organisation from the API before the final
        /// settings fetch. The domain action sets it again so the new domain is seeded.
        /// </summary>
        private bool _requiresSeed;
        private readonly IPhotoIdManager _photoIdManager;
        private readonly IDialogService _dialogService;
        private readonly IConnectivityService _connectivityService;
        private readonly UserStore _userStore;
        private readonly IPageFactory _pageFactory;
        private readonly IOrganisationService _orgService;
        private readonly INoticesService _noticesService;
        private readonly IOrgSeedingService _orgSeedingService;
        private readonly INavigationService _navigationService;
        private readonly IUserManager _userManager;
        private readonly IChatService _chatService;
        private HomePageDto homePageSettings;
        private bool isLoading;

        /// <summary>
        /// Setter compares with Equals and raises a change notification only when the value
        /// differs. Setting it to null is how the domain action forces Load to fetch from scratch.
        /// </summary>
        public HomePageDto HomePageSettings
        {
            get => homePageSettings;
            set
            {
                if (Equals(homePageSettings, value))
                {
                    return;
                }
                homePageSettings = value;
                OnPropertyChanged(nameof(HomePageSettings));
            }
        }
        
        /// <summary>
        /// Services come from the global service locator rather than the constructor, so the page
        /// can be created with only an organisation id. The content starts as an activity indicator
        /// and stays that way until PopulateHomepage replaces it with the built layout.
        /// </summary>
        public HomePage(int orgId, bool requiresSeed = false)
        {
            _orgId = orgId;
            _requiresSeed = requiresSeed;
            Title = "";
            SetHasNavigationBar(false);
            this.SetDynamicResource(BackgroundColorProperty, "CustomHomeBackgroundColor");
            Content = NewActivityIndicator();
            _logger = CommonServiceLocator.ServiceLocator.Current.GetInstance<ILogger<HomePage>>();
            _userManager = CommonServiceLocator.ServiceLocator.Current.GetInstance<IUserManager>();
            _versionManager = new VersionManager();
            _photoIdManager = CommonServiceLocator.ServiceLocator.Current.GetInstance<IPhotoIdManager>();
            _dialogService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IDialogService>();
            _connectivityService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IConnectivityService>();
            _orgService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IOrganisationService>();
            _orgSeedingService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IOrgSeedingService>();
            _noticesService = CommonServiceLocator.ServiceLocator.Current.GetInstance<INoticesService>();
            _navigationService = CommonServiceLocator.ServiceLocator.Current.GetInstance<INavigationService>();
            _chatService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IChatService>();
            _userStore = CommonServiceLocator.ServiceLocator.Current.GetInstance<UserStore>();
            _pageFactory = CommonServiceLocator.ServiceLocator.Current.GetInstance<IPageFactory>();
            // Turns off the iOS safe area and zeroes its insets, so the header grid can draw up to
            // the top edge of the screen.
            Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<Microsoft.Maui.Controls.PlatformConfiguration.iOS>(), false);
            Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.SetSafeAreaInsets(On<Microsoft.Maui.Controls.PlatformConfiguration.iOS>(), new Thickness(0, 0, 0, 0));
        }

        /// <summary>
        /// Single-slot semaphore that serialises Load, so the call from OnAppearing and the one
        /// dispatched by the domain action never rebuild the page at the same time.
        /// </summary>
        private readonly SemaphoreSlim _loadLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Loads only while no settings are held. Later appearances keep the existing content. The
        /// status bar style is then applied four times, at about 0, 0.1, 0.6 and 1.6 seconds after
        /// the load finishes.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (HomePageSettings == null)
            {
                await Load();
            }
            ForceStatusColour();
            await Task.Delay(100);
            ForceStatusColour();
            await Task.Delay(500);
            ForceStatusColour();
            await Task.Delay(1000);
            ForceStatusColour();
        }

        /// <summary>
        /// Sets dark status-bar content. Any exception from the platform call is logged rather than
        /// thrown, because this runs inside an async void handler.
        /// </summary>
        private void ForceStatusColour()
        {
            try
            {
                StatusBar.SetStyle(StatusBarStyle.DarkContent);
            }
            catch (Exception ex)
            {
                _logger.LogError("Error setting status bar style: {ex}", ex);
            }
        }

        /// <summary>
        /// The whole body runs under _loadLock, and any exception is logged rather than rethrown.
        /// When an exception occurs, _pageLoadedOn stays unset, so the next call retries the full
        /// load.
        /// </summary>
        private async Task Load()
        {
            await _loadLock.WaitAsync();
            try
            {
                _logger.LogInformation("Loading Homepage for OrgId: {orgId}", _orgId);
                // Skips the load when the last one finished less than twelve hours ago. For
                // example, a load at 09:00 makes calls before 21:00 return at once.
                if (_pageLoadedOn.HasValue && _pageLoadedOn > DateTime.Now.AddHours(-12))
                {
                    _logger.LogInformation("Homepage already loaded, skipping");
                    return;
                }
                
                // First-time path: shows whatever the service returns straight away, then asks for
                // a forced refresh when that result did not come from the API and the organisation
                // setting says a refresh is required. A failure in the forced refresh is only
                // logged, so the first result stays on screen.
                if (HomePageSettings == null)
                {
                    HomePageSettings = await _orgService.GetOrganisationHomepageAsync(_orgId);
                    PopulateHomepage(HomePageSettings.OrganisationSetting, HomePageSettings.MenuItems);
                    StyleUtil.SetOrganisationStyles(HomePageSettings.OrganisationSetting);
                    await Task.Delay(200);
                    
                    if (!HomePageSettings.WasLoadedFromApi && HomePageSettings.OrganisationSetting.RefreshRequired)
                    {
                        try
                        {
                            HomePageSettings = await _orgService.GetOrganisationHomepageAsync(_orgId, true);
                            PopulateHomepage(HomePageSettings.OrganisationSetting, HomePageSettings.MenuItems);
                            StyleUtil.SetOrganisationStyles(HomePageSettings.OrganisationSetting);
                        }
                        catch (Exception ex)
                        {
                            _logger.LogError(ex, ex.Message);
                        }
                    }

                    // Subscribes to push topics on a background thread without awaiting it, so a
                    // slow or failing subscription does not hold up the homepage or the load lock.
                    // Errors are only logged.
                    Task.Run(() =>
                    {
                        try
                        {
                            _logger.LogInformation("Subscribing to push topics");
                            _noticesService.SubscribeToPushTopics();
                            _logger.LogInformation("Subscribed to push topics");
                        }
                        catch (Exception ex)
                        {
                            _logger.LogError(ex, "Error subscribing to push topics");
                        }
                    }).Forget();
                }
                
                // Seeding happens only before the first completed load. It runs before the final
                // fetch so that fetch reads the seeded data.
                if (_requiresSeed && !_pageLoadedOn.HasValue)
                {
                    _logger.LogInformation("Homepage requires seeding, seeding now...");
                    await _orgSeedingService.SeedOrganisationFromApi(_orgId);
                    _logger.LogInformation("Homepage seeded");
                }
                
                // Every load that passes the freshness check ends by fetching the settings again
                // and rebuilding the page, even when the first-time path above has already
                // populated it.
                HomePageSettings = await _orgService.GetOrganisationHomepageAsync(_orgId);
                StyleUtil.SetOrganisationStyles(HomePageSettings.OrganisationSetting);
                PopulateHomepage(HomePageSettings.OrganisationSetting, HomePageSettings.MenuItems);
                
                // Recorded before the version prompt, so a failing prompt does not stop the
                // twelve-hour freshness window from starting. Exceptions from the prompt are
                // swallowed.
                _pageLoadedOn = DateTime.Now;
                try
                {
                    await _versionManager.PromptNewVersionAvailableAsync();
                }
                catch (Exception)
                {
                }
                
                _logger.LogInformation("Homepage loaded");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error loading homepage");
            }
            finally
            {
                _loadLock.Release();
            }
        }

        /// <summary>
        /// Handles taps on a menu tile; the tapped HomepageMenuItem arrives as the gesture's
        /// command parameter. Items with a URL open a page for that URL or run an action. Items
        /// without one are matched by MenuId, falling back to DisplayName, compared in lower case.
        /// </summary>
        private async void Menu_Tapped(object sender, EventArgs e)
        {
            if (e is TappedEventArgs args && !_isMenuLoading)
            {
                _isMenuLoading = true;
                try
                {
                var menuItem = args.Parameter as HomepageMenuItem;
                
                // Links with the action prefix are handled locally, so only other URLs are blocked
                // when NoConnectionAsync reports no connection.
                if (!string.IsNullOrWhiteSpace(menuItem!.Url))
                {
                    if(!menuItem.Url.StartsWith("http://action:") && await NoConnectionAsync()) {
                        _isMenuLoading = false;
                        return;
                    }
                    
                    var displayName = menuItem.DisplayName;

                    // An item named "Website" is shown with the title "Home" on the pushed web
                    // page.
                    if (displayName == "Website")
                    {
                        displayName = "Home";
                    }

                    if (displayName == "Absentee")
                    {
                        await Navigation.PushAsync(new AbsenteePage(menuItem.Url));
                    }
                    else if (menuItem.Url.StartsWith("http://action:"))
                    {
                        try
                        {
                            await ProcessAction(menuItem.Url.Replace("http://action:", ""));
                        }
                        catch (Exception ex)
                        {
                            _dialogService.Toast(ex.Message);
                        }
                        _isMenuLoading = false;
                        return;
                    }
                    else
                    {
                        // Any other URL opens in the in-app web page with PDF handling enabled.
                        await Navigation.PushAsync(new WebPageWithAd(new WebPageWithAd.Config(menuItem.Url)
                        {
                            Title = displayName,
                            HandlePdf = true
                        }));
                    }
                }
                else
                {
                    // A key that matches none of the cases does nothing.
                    switch ((menuItem.MenuId ?? menuItem.DisplayName).ToLower())
                    {
                        case "news":
                            var newsPage = new NewsPage();
                            await Navigation.PushAsync(newsPage);
                            break;
                        case "photocard":
                            // When the access check returns entries, the factory builds the photo
                            // card page from them. When it returns none, the photo ID search page
                            // opens instead. Errors building or pushing the card page are logged
                            // and shown in an alert.
                            var access = await _photoIdManager.AccessCheckAsync(_orgId);

                            if (access.Any())
                            {
                                try
                                {
                                    Microsoft.Maui.Controls.Page page = _pageFactory.PhotoCardPage(access, _orgId);
                                    await Navigation.PushAsync(page);
                                }
                                catch (Exception ex)
                                {
                                    _logger.LogError(ex, ex.Message);
                                    await DisplayAlert("Error", ex.Message, "OK");
                                }
                            }
                            else
                            {
                                var search = new PhotoId.Search();
                                await Navigation.PushAsync(search);
                            }
                            break;
                        case "contact":
                            ContactPage contactPage = new ContactPage();
                            await Navigation.PushAsync(contactPage);
                            break;
                        case "notices":
                        case "alerts":
                            // The alerts page is resolved through its page model so the title can
                            // be set first, taken from the item's display name in title case. The
                            // "notices" key opens the same page.
                            var alerts = _pageFactory.ResolvePageForModel<AlertsPageModel>(pm =>
                            {
                                pm.Title = menuItem.DisplayName.TitleCase();
                            });
                            await _navigationService.PushAsync(alerts, false);
                            break;
                        case "gallery":
                            await Navigation.PushAsync(new Gallery.GalleryPage());
                            break;
                        case "register":
                            await Navigation.PushAsync(new RegisterPage());
                            break;
                        case "login":
                            var loginPage = await _pageFactory.GetLoginOrGamePageAsync(LoginTarget.Default);
                            await _navigationService.PushAsync(loginPage, false);
                            break;
                        // Shares a link built from the API domain and the organisation's
                        // EasyWebAddress. On iOS tablets the share sheet is presented as a popover
                        // and needs a source rectangle, so a small rectangle near the top is
                        // passed there; other devices pass Rect.Zero.
                        case "share":
                            var url = $"{AppSettings.ApiDomainUri}Share/App/{HomePageSettings.OrganisationSetting.EasyWebAddress}";
                            await Share.RequestAsync(new ShareTextRequest
                            {
                                PresentationSourceBounds = DeviceInfo.Platform == DevicePlatform.iOS &&
                                                           DeviceInfo.Idiom == DeviceIdiom.Tablet
                                    ? new Rect(0, 20, 0, 0)
                                    : Rect.Zero,
                                Text =
                                    $"Download the {HomePageSettings.OrganisationSetting.Name} App",
                                Uri = url
                            });
                            break;
                    }
                }
                }
                finally
                {
                    _isMenuLoading = false;
                }
            }
        }
        
        /// <summary>
        /// Chooses the font family from the icon's style prefix, compared without regard to case.
        /// "fab x" uses the brands family, "far x" the regular family, and everything else the
        /// solid family. Each resource is an OnPlatform value that is cast to the string for the
        /// current platform.
        /// </summary>
        private string GetFontAwesomeFontFamily(string icon)
        {
            if (icon.StartsWith("fab ", StringComparison.InvariantCultureIgnoreCase))
            {
                return (OnPlatform<string>)Microsoft.Maui.Controls.Application.Current!.Resources["FontAwesomeBrands"];
            }
            
            if(icon.StartsWith("far ", StringComparison.InvariantCultureIgnoreCase))
            {
                return (OnPlatform<string>)Microsoft.Maui.Controls.Application.Current!.Resources["FontAwesomeRegular"];
            }

            return (OnPlatform<string>)Microsoft.Maui.Controls.Application.Current!.Resources["FontAwesomeSolid"];
        }

        /// <summary>
        /// Lays the menu out on a 3-row by 4-column star grid, filled row by row. Each item adds
        /// exactly one child to the grid, so the count check caps it at twelve items and ignores
        /// the rest. For example, the fifth item lands at row 1, column 0.
        /// </summary>
        private View MenuStack(HomepageMenuItem[] menuItems)
        {
            var row = 0;
            var col = 0;
            var rows = 3;
            var cols = 4;
            var layout = new Grid()
            {
                Margin = new Thickness(0, 20, 0, 0),
                VerticalOptions = LayoutOptions.Fill
            };

            for (var i = 0; i < rows; i++)
            {
                layout.RowDefinitions.Add(new RowDefinition
                    { Height = new GridLength(1, GridUnitType.Star) });
            }

            for (var i = 0; i < cols; i++)
            {
                layout.ColumnDefinitions.Add(new ColumnDefinition
                    { Width = new GridLength(1, GridUnitType.Star) });
            }

            foreach (var menuItem in menuItems)
            {
                if (layout.Children.Count < 12)
                {
                    // The white circle and the icon label are stacked in one grid cell, so the
                    // icon is drawn centred on the circle.
                    var image = new CircleImage()
                    {
                        BackgroundColor = Colors.White,
                        HeightRequest = 53,
                        WidthRequest = 53,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center
                    };
                    
                    var tgr = new TapGestureRecognizer()
                    {
                        CommandParameter = menuItem,
                    };
                    
                    tgr.Tapped += Menu_Tapped;
                    
                    var icon = new Label
                    {
                        HeightRequest = 30,
                        WidthRequest = 30,
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalTextAlignment = TextAlignment.Center,
                    };
                    icon.SetDynamicResource(Label.TextColorProperty, "CustomHomeBackgroundColor");
                    icon.FontSize = 25;

                    // Icon names containing "facebook" always use the brands font, whatever prefix
                    // they carry. Other names go through the prefix rules.
                    if(menuItem.IconName!.Contains("facebook"))
                    {
                        icon.FontFamily = (OnPlatform<string>)Microsoft.Maui.Controls.Application.Current!.Resources["FontAwesomeBrands"];
                    }
                    else
                    {
                        icon.FontFamily = GetFontAwesomeFontFamily(menuItem.IconName!);
                    }
                    // FontAwesomeIcons.Find maps the configured icon name to the glyph text
                    // rendered by the chosen font.
                    icon.Text = FontAwesomeIcons.Find(menuItem.IconName!);

                    var fontSize = 12;
                    
                    var iconStack = new Grid
                    {
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                    };

                    iconStack.Children.Add(image);
                    iconStack.Children.Add(icon);
                    
                    var text = new Label()
                    {
                        Text = menuItem.DisplayName,
                        FontSize = fontSize,
                        HorizontalTextAlignment = TextAlignment.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        LineBreakMode = LineBreakMode.WordWrap,
                        Margin = new Thickness(0, 4, 0, 0)
                    };
                    text.SetDynamicResource(Label.TextColorProperty, "CustomHomeTextColour");

                    var stack = new VerticalStackLayout
                    {
                        Spacing = 0,
                        WidthRequest = 70
                    };
                    
                    stack.Children.Add(iconStack);
                    stack.Children.Add(text);

                    stack.HorizontalOptions = LayoutOptions.Center;
                    stack.VerticalOptions = LayoutOptions.Start;

                    // For the Alerts item, reads the unread count from the local database when the
                    // menu is built. The red circular badge is added to the icon grid, at its
                    // top-right corner, only when the count is above zero. The number is refreshed
                    // only when the menu is rebuilt.
                    if (menuItem.MenuId.EqualsAny("Alerts"))
                    {
                        var messageUnreadCount = DbManager.Instance.GetSubscribedUnreadCount(_orgId);

                        var messageCount = new Border()
                        {
                            WidthRequest = 20,
                            HeightRequest = 20,
                            VerticalOptions = LayoutOptions.Start,
                            HorizontalOptions = LayoutOptions.End,
                            BackgroundColor = Colors.Red,
                            Padding = 0,
                            StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle
                            {
                                CornerRadius = 10
                            },
                            Content = new Label
                            {
                                FontSize = 9,
                                TextColor = Colors.White,
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalOptions = LayoutOptions.Center,
                                Text = messageUnreadCount.ToString()
                            }
                        };

                        if (messageUnreadCount > 0)
                        {
                            iconStack.Children.Add(messageCount);
                        }
                    }

                    stack.GestureRecognizers.Add(tgr);
                    // Places the tile at the current cell, then advances one column. After the
                    // fourth column it wraps to column 0 of the next row.
                    layout.Add(stack, col, row);
                    col++;

                    if (col == cols)
                    {
                        row++;
                        col = 0;
                    }
                }
            }

            return layout;
        }
        
        /// <summary>
        /// Rebuilds the entire page content: the header in the top row and the menu in the bottom
        /// row, with two equal rows so each takes half the height. A null organisation setting
        /// returns early and leaves the current content, which is the initial activity indicator on
        /// first load.
        /// </summary>
        private void PopulateHomepage(OrganisationSetting organisationSetting, HomepageMenuItem[] menuItems)
        {
            if (organisationSetting == null)
            {
                return;
            }

            var layout = new Grid()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                IgnoreSafeArea = true
            };
            
            layout.RowDefinitions.Add(new RowDefinition
                { Height = new GridLength(1, GridUnitType.Star) });
            layout.RowDefinitions.Add(new RowDefinition
                { Height = new GridLength(1, GridUnitType.Star) });

            layout.Add(TopHalfStack(organisationSetting), 0, 0);
            layout.Add(MenuStack(menuItems), 0, 1);
            
            // The loading overlay binds its visibility to this page's IsLoading. It is added last
            // and spans both rows, so it covers the header and the menu while an action is
            // running.
            var loadingView = new LoadingView()
            {
                BindingContext = this
            };

            loadingView.SetBinding(IsVisibleProperty, "IsLoading");
            
            layout.Add(loadingView, 0, 0);

            Microsoft.Maui.Controls.Grid.SetRowSpan(loadingView, 2);

            Content = null;
            Content = layout;
        }
        
        /// <summary>
        /// Parses an action of the form key?name=value&amp;name=value. Parameter names are
        /// lower-cased but values and the key are not, so the key match is case-sensitive. For
        /// example, "domain?URL=a&amp;x" gives the key "domain" with url=a and x="". A repeated
        /// name makes Dictionary.Add throw. An empty action leaves no entries, so split[0] throws;
        /// both exceptions reach the caller's toast.
        /// </summary>
        private async Task ProcessAction(string action)
        {
            var split = action.Split(['?'], 2, StringSplitOptions.RemoveEmptyEntries);
            var key = split[0];
            var parameters = new Dictionary<string, string>();

            if (split.Length > 1 && !string.IsNullOrWhiteSpace(split[1]))
            {
                foreach (var (Key, Value) in split[1].Split('&').Select(x => x.Split('=', 2)).Select(x => (x[0], x.Length > 1 ? x[1] : "")))
                {
                    parameters.Add(Key.ToLower(), Value);
                }
            }

            _logger.LogInformation("Processing action '{action}'", action);
            switch (key)
            {
                // Opens a web page that can carry the user's session. mustbeloggedin defaults to
                // true. When it is set and no user is signed in, the login page is pushed with the
                // WebPageLoggedIn target and the requested page is not opened. Otherwise the saved
                // token is loaded before the page opens, with the bearer token passed through to
                // the session.
                case "sportyloggedinpage":
                {
                    if (!parameters.ContainsKey("url"))
                    {
                        await _dialogService.AlertAsync("Error", $"Your link must contain a 'url' parameter", "OK");
                        break;
                    }
                    
                    var mustBeLoggedIn = true;
                    
                    if(parameters.ContainsKey("mustbeloggedin"))
                    {
                        mustBeLoggedIn = parameters["mustbeloggedin"].ToBool();
                    }
                    
                    var page = parameters["url"];

                    if (mustBeLoggedIn)
                    {
                        if (_userManager.CurrentUser() == null)
                        {
                            await _navigationService.PushAsync(new LoginPage(LoginTarget.WebPageLoggedIn));
                            return;
                        }
                        TokenHelper.LoadSavedToken();
                    }
                    
                    await _navigationService.PushAsync(new WebPageWithAd(new WebPageWithAd.Config(page)
                    {
                        Title = "",
                        HandlePdf = true,
                        UseBearerToSession = true
                    }));
                    break;
                }

                // Hands the url parameter to the system launcher, so it opens outside the app.
                case "openuri":
                    if (!parameters.ContainsKey("url"))
                    {
                        await DisplayAlert("Error", $"Your link must contain a 'url' parameter", "OK");
                        break;
                    }
                    await Launcher.OpenAsync(parameters["url"]);
                    break;

                // Switches the API domain. It clears _pageLoadedOn, sets _requiresSeed, nulls
                // HomePageSettings and resets the service's cached refresh date. The dispatched
                // Load then passes its freshness check, takes the first-time path and seeds the
                // new organisation. Load is dispatched without awaiting, so IsLoading is cleared
                // in finally before the reload finishes.
                case "domain":
                    try
                    {
                        IsLoading = true;
                        if (!parameters.ContainsKey("url"))
                        {
                            await DisplayAlert("Error", $"Your link must contain a 'url' parameter", "OK");
                            break;
                        }

                        var url = parameters["url"];

                        if (string.IsNullOrWhiteSpace(url))
                        {
                            await DisplayAlert("Error",
                                "Your 'url' parameter is empty", "OK");
                            break;
                        }

                        //Resets the current org
                        _logger.LogInformation("Changing domain to {url}", url);

                        _pageLoadedOn = null; //to forcefully cause a refresh of homepage

                        _requiresSeed = true; //same as previous

                        App.ConfigureApiUrl(url);

                        _logger.LogInformation("Domain changed to {url}", url);

                        HomePageSettings = null; //to clear existing configuration

                        _orgService.ResetLastRefreshedOn(_orgId);
                        _logger.LogInformation("Reset homepage cached date");

                        _ = Dispatcher.DispatchAsync(Load);
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, ex.Message);
                        await DisplayAlert("Error",
                            ex.Message, "OK");
                    }
                    finally
                    {
                        IsLoading = false;
                    }

                    break;

                // Lets the factory choose between the login page and the game page for the General
                // target, with the loading overlay shown while it decides.
                case "officials":
                    try
                    {

                    IsLoading = true;
                    
                    var loGp = await _pageFactory.GetLoginOrGamePageAsync(LoginTarget.General);
                    
                    await Navigation.PushAsync(loGp);
                    }
                    finally
                    {
                        IsLoading = false;
                    }

                    break;
                
                case "chat2team":
                    try
                    {

                    IsLoading = true;

                    await Navigation.PushAsync(_pageFactory.GetLoginOrChatPage(LoginTarget.Chat));
                    }
                    finally
                    {
                        IsLoading = false;
                    }

                    break;

                // The plain key selects the admin target and the "-driver" key the driver portal
                // target. With an active user, the profile is refreshed when the connection is
                // usable, and the saved token is loaded otherwise. Without an active user, the
                // login page opens for that target. Errors are logged and shown in an alert.
                case "pritedex":
                case "pritedex-driver":
                    try
                    {
                        IsLoading = true;

                        var target = key == "pritedex" ? LoginTarget.AdminPriteDex : LoginTarget.PriteDexDriverPortal;
                        
                        if(_userStore.HasActiveUser())
                        {
                            if (!await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                            {
                                await _userManager.RefreshUserProfileAsync();
                            }
                            else
                            {
                                TokenHelper.LoadSavedToken();
                            }
                            var loginPage = _pageFactory.GetPriteDexPage(target);
                            await Navigation.PushAsync(loginPage);
                        }
                        else
                        {
                            await Navigation.PushAsync(new LoginPage(target));
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, ex.Message);
                        await DisplayAlert("Error",
                            ex.Message, "OK");
                    }
                    finally
                    {
                        IsLoading = false;
                    }

                    break;
                // Same flow as the pritedex keys, but with the speedway targets and the speedway
                // page from the factory.
                case "speedway-driver":
                case "speedway":
                    try
                    {
                        IsLoading = true;
                        var target = key == "speedway" ? LoginTarget.AdminSpeedway : LoginTarget.SpeedwayDriverPortal;

                        if(_userStore.HasActiveUser())
                        {
                            if (!await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                            {
                                await _userManager.RefreshUserProfileAsync();
                            }
                            else
                            {
                                TokenHelper.LoadSavedToken();
                            }
                            var loginPage = _pageFactory.GetSpeedwayPage(target);
                            await Navigation.PushAsync(loginPage);
                        }
                        else
                        {
                            await Navigation.PushAsync(new LoginPage(target));
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, ex.Message);
                        await DisplayAlert("Error",
                            ex.Message, "OK");
                    }
           
                    finally
                    {
                        IsLoading = false;
                    }
                    break;
                
                // Same flow as the other driver and admin keys, except that an online user gets a
                // token refresh rather than a profile refresh before the mimevo page opens.
                case "mimevo-driver":
                case "mimevo":
                    try
                    {
                        IsLoading = true;
                        var target = key == "mimevo" ? LoginTarget.AdminMimevo : LoginTarget.MimevoDriverPortal;

                        if(_userStore.HasActiveUser())
                        {
                            if (!await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                            {
                                await TokenHelper.RefreshTokenAsync();
                            }
                            else
                            {
                                TokenHelper.LoadSavedToken();
                            }
                            var loginPage = _pageFactory.GetMimevoPage(target);
                            await Navigation.PushAsync(loginPage);
                        }
                        else
                        {
                            await Navigation.PushAsync(new LoginPage(target));
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, ex.Message);
                        await DisplayAlert("Error",
                            ex.Message, "OK");
                    }
           
                    finally
                    {
                        IsLoading = false;
                    }
                    break;
                default:
                    _dialogService.Toast($"No possible action for '{key}'");
                    break;
            }
        }

        /// <summary>
        /// Bound by the loading overlay created in PopulateHomepage. A change notification is
        /// raised only when the value actually changes.
        /// </summary>
        public bool IsLoading
        {
            get => isLoading;
            set
            {
                if (isLoading == value)
                {
                    return;
                }
                isLoading = value;
                OnPropertyChanged(nameof(IsLoading));
            }
        }
        
        /// <summary>
        /// Builds the header grid. When a background URI is set it replaces the logo and fills the
        /// area with aspect-fill. A string that is not an absolute URI falls back to a bold label
        /// with the organisation's TitleOrName. Items stack by ZIndex: image 1, name label 2,
        /// environment label 5, settings icon 10.
        /// </summary>
        private View TopHalfStack(OrganisationSetting organisationSetting)
        {
            
            var grid = new Grid()
            {
                IgnoreSafeArea = true, 
                BackgroundColor = Colors.White,
            };

            var logoUrl = organisationSetting.LogoUrl;
            var background = false;

            if (organisationSetting.HomePageBackgroundUri != null)
            {
                logoUrl = organisationSetting.HomePageBackgroundUri;
                background = true;
            }

            if (Uri.IsWellFormedUriString(logoUrl, UriKind.Absolute))
            {
                var icon = new Image
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Source = new UriImageSource
                    {
                        CachingEnabled = false,
                        Uri = new Uri(logoUrl)
                    },
                    ZIndex = 1
                };
                
                if (background)
                {
                    icon.HorizontalOptions = LayoutOptions.FillAndExpand;
                    icon.Aspect = Aspect.AspectFill;
                }
                else
                {
                    // Display width in pixels divided by density gives device-independent units;
                    // one fifth of that is then tripled. For example, 1080 px at density 3 gives
                    // 360 units, then 72, so the logo is capped at 216.
                    var imgW =
                        (DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density) /
                        5; //set icon width as 3/5th of screen
                    icon.WidthRequest = imgW * 3;
                    icon.MaximumWidthRequest = imgW * 3;
                }

                grid.Children.Add(icon);
            }
            else
            {
                var label = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = 22,
                    Text = organisationSetting.TitleOrName,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalOptions = LayoutOptions.Start,
                    ZIndex = 2
                };
                label.SetDynamicResource(Label.TextColorProperty, "CustomNavBarColour");
                
                grid.Children.Add(label);
            }

            // Adds a red label naming the environment when the API domain contains one of these
            // three substrings. Only the first match is shown.
            if (AppSettings.ApiDomainUri.Contains("//uat."))
            {
                var uatLabel = new Label
                {
                    ZIndex = 5,
                    Padding = 20,
                    Text = "UAT",
                    TextColor = Colors.Red
                };
                grid.Children.Add(uatLabel);
            }
            else if (AppSettings.ApiDomainUri.Contains("//majordev."))
            {
                var uatLabel = new Label
                {
                    ZIndex = 5,
                    Padding = 20,
                    Text = "MajorDev",
                    TextColor = Colors.Red
                };
                grid.Children.Add(uatLabel);
            }
            else if (AppSettings.ApiDomainUri.Contains("192.168.1"))
            {
                var localhostLabel = new Label
                {
                    ZIndex = 5,
                    Padding = 20,
                    Text = "Localhost",
                    TextColor = Colors.Red
                };
                grid.Children.Add(localhostLabel);
            }
            var settingsImage = new Label
            {
                VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 25,
                FontFamily = "FontAwesomeSolid",
                Text = "\uf039",
                TextColor = StyleUtil.GetColour("DefaultTextColourDark"),
                ZIndex = 10,
                Padding = new Thickness(10, 30)
            };

            // The settings icon opens SettingsPage for custom apps and SettingsOrganisationPage
            // otherwise, both pushed without animation.
            var tgr = new TapGestureRecognizer();
            tgr.Tapped += async (sender, args) =>
            {
                if (AppSettings.IsCustomApp)
                {
                    await Navigation.PushAsync(new SettingsPage(), false);
                }
                else
                {
                    await Navigation.PushAsync(new SettingsOrganisationPage(), false);
                }

            };
            settingsImage.GestureRecognizers.Add(tgr);

            grid.Children.Add(settingsImage);

            return grid;
        }
    }
}

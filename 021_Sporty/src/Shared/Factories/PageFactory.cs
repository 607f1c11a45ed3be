/*
 * Builds the MAUI page to show for a screen, sport, organisation or signed-in user, and returns it
 * to the caller for navigation. Most pages come from ResolvePageForModel. It fetches a page model
 * from the service locator and lets a seed action fill it. LocatePageForModel then derives the
 * page type from the model's type name, creates the page, binds the model and forwards Appearing
 * and Disappearing to it. Other pages are constructed directly. The routing methods branch on
 * sport type, app settings, organisation id or the active user's roles and licences, and the async
 * entry point also refreshes the saved token and logs into chat before it picks a page.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Sporty.Api.PriteDex.Response;
using Sporty.Api.Speedway.Response;
using Sporty.Application.Services;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.General;
using GarmeRen.PriteDex;
using GarmeRen.Models;
using GarmeRen.Mimevo;
using GarmeRen.Speedway.Enums;
using Sporty.Maui.Pages;
using Sporty.Maui.Pages.Chats;
using Sporty.Maui.ViewModels;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Pages.PhotoId;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.Home;
using Sporty.Shared.ViewModels.PriteDex;
using Sporty.Shared.ViewModels.Mimevo;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.ViewModels.PhotoId;
using Sporty.Shared.ViewModels.Speedway;
using GardaRia.Dal.PersistenceModels;
using GardaRia.Pages;
using System;
using System.Linq;
using System.Threading.Tasks;
using PriteDexModels = Sporty.Shared.ViewModels.PriteDex;
using MimevoModels = Sporty.Shared.ViewModels.Mimevo;
using SpeedwayModels = Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Factories
{
    /// <summary>
    /// Holds no per-call state apart from the injected services, and each Get method builds a new
    /// page instance on every call.
    /// </summary>
    public class PageFactory : IPageFactory
    {
        /// <summary>
        /// Read only by GetLoginOrGamePageAsync, to skip the token refresh and chat login when the
        /// device is offline or the connection is poor.
        /// </summary>
        private readonly IConnectivityService _connectivityService;
        /// <summary>
        /// Used by the chat and game entry points to check for an active user; the licence routing
        /// methods read UserStore.Current instead of this instance.
        /// </summary>
        private readonly UserStore _userStore;
        /// <summary>
        /// Supplies the local team chats, the HasChats check and the chat login used by the chat
        /// and game entry points.
        /// </summary>
        private readonly IChatService _chatService;
        /// <summary>
        /// Used only in GetLoginOrGamePageAsync, where the active organisation's ChatEnabled flag
        /// picks the login page.
        /// </summary>
        private readonly IOrganisationService _organisationService;
        private readonly IDialogService _dialogService;

        /// <summary>
        /// Stores the services without checking them, so a null argument surfaces only when a
        /// method that uses that service runs.
        /// </summary>
        public PageFactory(IConnectivityService connectivityService, UserStore userStore, IChatService chatService,
            IOrganisationService organisationService, IDialogService dialogService)
        {
            _connectivityService = connectivityService;
            _userStore = userStore;
            _chatService = chatService;
            _organisationService = organisationService;
            _dialogService = dialogService;
        }

        /// <summary>
        /// Resolves a page for a model using the Common Service Locator, seeds the model
        /// through the specified action and binds the model to the page
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="modelSeedAction">Action used to seed the model with required data. Can be null if model doesn't need to be seeded</param>
        /// <returns></returns>
        public ContentPage ResolvePageForModel<T>(Action<T> modelSeedAction) where T : BasePageModel
        {
            // The locator result is cast to T. The seed action runs before the page exists, so the
            // values it sets are already in place when the page's BindingContext is assigned.
            var model = (T) CommonServiceLocator.ServiceLocator.Current.GetInstance(typeof(T));

            // A null seed action leaves the model exactly as the locator returned it, which
            // matches the parameterless overload.
            if (modelSeedAction != null)
                modelSeedAction(model);

            return LocatePageForModel(model);
        }
        
        /// <summary>
        /// Resolves a page for a model using the Common Service Locator 
        /// and binds the model to the page
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public ContentPage ResolvePageForModel<T>() where T : BasePageModel
        {
            // Same lookup as the seeded overload but with no seed step, for models that need no
            // caller data, such as the licence lookup pages.
            var model = (T)CommonServiceLocator.ServiceLocator.Current.GetInstance(typeof(T));
            return LocatePageForModel(model);
        }

        /// <summary>
        /// Maps a model type to its page type by naming convention, then creates the page through
        /// Activator.CreateInstance, which needs a public parameterless constructor. Type.GetType
        /// with a name that is not assembly-qualified searches only the calling assembly and the
        /// core library, so the page class must live in the same assembly as this factory.
        /// </summary>
        private ContentPage LocatePageForModel<T>(T model) where T : BasePageModel
        {
            // Namespace pairs are tried in order as (page segment, model segment), and the first
            // type that resolves wins. For example, X.PageModels.FooPageModel already becomes
            // X.Pages.FooPage on the first pass, because removing "Model" turns PageModels into
            // Pages.
            var ns = new [] { ("Pages", "ViewModels"), ("Pages", "PageModels") };
            Type pageType = null;
            // Uses typeof(T), the static type argument, not model.GetType(), so a model instance
            // of a derived type still maps to the page named after T.
            var modelFullName = typeof(T).FullName;

            foreach (var n in ns)
            {
                // Example: Sporty.Shared.ViewModels.Officials.ApprovalPageModel becomes
                // Sporty.Shared.Pages.Officials.ApprovalPage. The second Replace removes every
                // occurrence of "Model", not just the suffix, so a namespace or class name
                // containing "Model" elsewhere changes too.
                pageType =
                    Type.GetType(
                        modelFullName
                            .Replace($".{n.Item2}.", $".{n.Item1}.")
                            .Replace("Model", ""));
                // Stops at the first hit, so a ViewModels match is never overridden by the
                // PageModels mapping.
                if (pageType != null)
                    break;
            }

            // Fails with the model's full name when neither mapping yields a loadable type, rather
            // than returning null to callers.
            if (pageType == null)
                throw new Exception($"Unable to locate page class {modelFullName}");

            // The cast throws InvalidCastException if the resolved type is not a ContentPage.
            var page = (ContentPage) Activator.CreateInstance(pageType);

            // BindingContext is set after construction, so page constructors never see the model;
            // bindings pick it up once it is assigned here.
            page.BindingContext = model;
            // These lambdas capture the model, so the page keeps it alive. The model gets
            // OnAppearing and OnDisappearing each time the page is shown or hidden, not only the
            // first time.
            page.Appearing += (_, _) => model.OnAppearing();
            page.Disappearing += (_, _) => model.OnDisappearing();

            return page;
        }

        /// <summary>
        /// Picks the scoring screen for the fixture's sport, and several enum members can share one
        /// screen. For example, all thirteen volleyball variants go to ScoreSetsGamePageModel, and
        /// any sport not listed falls to the generic scoring model. The isResolvingDisputes flag is
        /// passed to every page or model.
        /// </summary>
        public ContentPage GetScorePage(Fixture fixture, bool isResolvingDisputes = false)
        {
            switch (fixture.SportType)
            {
                // Rugby, softball, rugby league and touch screens are constructed directly rather
                // than resolved through a page model.
                case SportType.Rugby:
                case SportType.Rugby_7s:
                    return new ScoreRugbyGamePage(fixture, isResolvingDisputes);

                case SportType.Football:
                case SportType.Football_Futsal:
                case SportType.Football_Beach_Soccer:
                case SportType.Football_5_A_Side:
                    // The football model names its flag ResolvingDisputes, while the other models
                    // use IsResolvingDisputes.
                    return ResolvePageForModel<ScoreFootballGamePageModel>(m =>
                    {
                        m.Fixture = fixture;
                        m.ResolvingDisputes = isResolvingDisputes;
                    });

                case SportType.Hockey:
                case SportType.Hockey_Indoor:
                    return ResolvePageForModel<ScoreHockeyGamePageModel>(m =>
                    {
                        m.Fixture = fixture;
                        m.IsResolvingDisputes = isResolvingDisputes;
                    });

                case SportType.Softball:
                case SportType.Softball_13_A_Side:
                    return new ScoreSoftballGamePage(fixture, isResolvingDisputes);

                case SportType.RugbyLeague:
                case SportType.Rugby_League:
                case SportType.Rugby_League_9s:
                case SportType.Rugby_league_Tackle:
                    // Rugby league receives only the fixture id, unlike the other direct pages,
                    // which get the whole fixture.
                    return new ScoreRugbyLeagueGamePage(fixture.Id, isResolvingDisputes);

                case SportType.Touch:
                case SportType.Touch_Rugby:
                case SportType.Touch_Rugby_AU:
                    return new ScoreTouchRugbyGamePage(fixture, isResolvingDisputes);

                case SportType.Netball:
                    return ResolvePageForModel<ScoreNetballGamePageModel>(m =>
                    {
                        m.Fixture = fixture;
                        m.IsResolvingDisputes = isResolvingDisputes;
                    });

                case SportType.Basketball:
                case SportType.Basketball_3_v_3:
                    return ResolvePageForModel<ScoreBasketballGamePageModel>(m =>
                    {
                        m.Fixture = fixture;
                        m.IsResolvingDisputes = isResolvingDisputes;
                    });

                case SportType.Volleyball:
                case SportType.Volleyball_4X4:
                case SportType.indoor_volleyball_3_v_3:
                case SportType.indoor_volleyball_6_v_6:
                case SportType.Volleyball_Beach:
                case SportType.Volleyball_Beach_2_v_2:
                case SportType.Volleyball_Indoor_Sitting:
                case SportType.Volleyball_Indoor:
                case SportType.Volleyball_Mixed:
                case SportType.Volleyball_Veterans:
                case SportType.Volleyball_Women:
                case SportType.Volleyball_4s:
                case SportType.Volleyball_Segunda:
                    return ResolvePageForModel<ScoreSetsGamePageModel>(m =>
                    {
                        m.Fixture = fixture;
                        m.IsResolvingDisputes = isResolvingDisputes;
                    });

                // Racket and table sports and soft lacrosse share ScoreFinalPageModel.
                case SportType.Tennis:
                case SportType.Badminton:
                case SportType.Tennis_Singles:
                case SportType.Tennis_Singles_and_Doubles:
                case SportType.Tennis_Doubles:
                case SportType.Padel_Tennis:
                case SportType.Ping_pong:
                case SportType.Lacrosse_Soft:
                    return ResolvePageForModel<ScoreFinalPageModel>(m =>
                    {
                        m.Fixture = fixture;
                        m.IsResolvingDisputes = isResolvingDisputes;
                    });
                // Any sport type without a case above, including values added to the enum later,
                // uses the generic scoring model.
                default:
                    return ResolvePageForModel<ScoreGenericGamePageModel>(m =>
                    {
                        m.Fixture = fixture;
                        m.IsResolvingDisputes = isResolvingDisputes;
                    });
            }
        }

        /// <summary>
        /// Softball fixtures, as judged by IsSoftball, get the review variant of the team-sheet
        /// model; every other sport gets TeamSheetPage for the fixture id.
        /// </summary>
        public Page GetTeamSheetPage(Fixture fixture, int teamId, bool removeLastPage)
        {
            if (fixture.IsSoftball())
            {
                return SoftballTeamSheetReviewPage(fixture.Id, teamId);
            }

            return new TeamSheetPage(fixture.Id, teamId, true);
        }

        /// <summary>
        /// The review and number pages share TeamSheetReviewPageModel and differ only in Config.
        /// Review allows submission and shows the submitted-by label and sorting header; number
        /// disables submission and enables setting player numbers. Both set IsAdmin to true.
        /// </summary>
        public ContentPage SoftballTeamSheetReviewPage(int fixtureId, int teamId)
            => ResolvePageForModel<TeamSheetReviewPageModel>(pm =>
            {
                pm.TeamId = teamId;
                pm.FixtureId = fixtureId;
                pm.IsAdmin = true;

                pm.Config.AllowTeamSubmission = true;
                pm.Config.HasPlayerSelectedSummaryLabel = false;
                pm.Config.HasSortingHeader = true;
                pm.Config.HasSubmittedBySummaryLabel = true;
                pm.Config.CanSetPlayerNumbers = false;
                pm.Config.ActiveTabText = "Review";
            });

        /// <summary>
        /// The lineup model receives only the team and fixture ids; its Config is left as the model
        /// holds it.
        /// </summary>
        public ContentPage SoftballTeamSheetLineupPage(int fixtureId, int teamId)
            => ResolvePageForModel<SoftballLineupPageModel>(pm =>
            {
                pm.TeamId = teamId;
                pm.FixtureId = fixtureId;
            });

        public ContentPage SoftballTeamSheetNumberPage(int fixtureId, int teamId)
            => ResolvePageForModel<TeamSheetReviewPageModel>(pm =>
            {
                pm.TeamId = teamId;
                pm.FixtureId = fixtureId;
                pm.IsAdmin = true;

                // HasSortingHeader is not assigned here, so it keeps whatever value the model's
                // Config already holds.
                pm.Config.AllowTeamSubmission = false;
                pm.Config.HasPlayerSelectedSummaryLabel = true;
                pm.Config.HasSubmittedBySummaryLabel = false;
                pm.Config.CanSetPlayerNumbers = true;
                pm.Config.ActiveTabText = "Number";
            });

        public Page GetTeamBuilderPage(Fixture fixture, int teamId, bool removeLastPage)
        {
            return new TeamBuilderPage(fixture, teamId, true);
        }

        /// <summary>
        /// Passes the caller's seed action straight through; a null action is allowed and skips
        /// seeding.
        /// </summary>
        public Page GetTeamEditorBasicPage(Action<TeamEditorBasicPageModel> modelSeedAction)
        {
            return ResolvePageForModel<TeamEditorBasicPageModel>(modelSeedAction);
        }

        /// <summary>
        /// Softball gets an innings view, touch gets a touch-specific view, and all other sports
        /// share ViewScorePage; each receives only the fixture id.
        /// </summary>
        public ContentPage GetViewScorePage(Fixture fixture)
        {
            switch(fixture.SportType)
            {
                case SportType.Softball:
                case SportType.Softball_13_A_Side:
                    return new ViewScoreInningsPage(fixture.Id);
                case SportType.Touch:
                case SportType.Touch_Rugby:
                case SportType.Touch_Rugby_AU:
                    return new ViewTouchScorePage(fixture.Id);
                default:
                    return new ViewScorePage(fixture.Id);
            }
        }

        public ContentPage GetFixtureReportsPage(Fixture fixture)
            => new FixtureReportsPage(fixture.Id);

        /// <summary>
        /// The checks run in a fixed order and the first match wins: the IsMyRugby setting
        /// overrides everything, then the custom organisation id is matched. When CustomAppSettings
        /// is null, each ?. comparison is false, so control falls through to HomePage with the
        /// orgId argument.
        /// </summary>
        public ContentPage GetHomePage(int orgId)
        {
            if (AppSettings.IsMyRugby)
            {
                return new Sporty.Maui.Pages.Home.MyRugbyHomePageDisabled();
            }

            // This branch compares against a literal organisation id rather than a NamedOrg
            // member.
            if (AppSettings.CustomAppSettings?.OrgId == 3117)
            {
                return ResolvePageForModel<MyNetballHomePageModel>(m =>
                {
                    m.CustomAppSettings = AppSettings.CustomAppSettings;
                });
            }

            if (AppSettings.CustomAppSettings?.OrgId == (int)NamedOrg.Mimevo)
            {
                return ResolvePageForModel<MimevoHomePageModel>(m =>
                {
                    m.CustomAppSettings = AppSettings.CustomAppSettings;
                });
            }

            // The touch and football home models receive a NamedOrg value instead of the custom
            // settings object.
            if (AppSettings.CustomAppSettings?.OrgId == (int)NamedOrg.MyTouchManager)
            {
                return ResolvePageForModel<MyTouchRugbyHomePageModel>(m =>
                {
                    m.Org = NamedOrg.MyTouchManager;
                });
            }
            
            if (AppSettings.CustomAppSettings?.OrgId == (int)NamedOrg.MyFootball)
            {
                return ResolvePageForModel<MyFootballHomePageModel>(m =>
                {
                    m.Org = NamedOrg.MyFootball;
                });
            }

            return new HomePage(orgId, true);
        }
        
        /// <summary>
        /// Routes the active user to a licence screen. A PriteDex login target with a licence id
        /// goes straight to the driver page; otherwise the PriteDex role decides. DriverPage is a
        /// local function that uses the message text and link defined at the top.
        /// </summary>
        public ContentPage GetPriteDexPage(LoginTarget loginTarget)
        {
            string ApprovalRequiredMessage() => "Your Karting Federation Licence has expired, To renew your Licence please complete a licence registration form by clicking the link below, select your home track and the type of licence you would like to purchase.  This will be processed during normal working hours.";
            const string PriteDexUrl = "https://www.karting-federation.example/licence";

            // A missing active user goes to login, as in the MIMEVO and speedway methods.
            var userLoginDetails = UserStore.Current.ActiveUser();

            // Clears the stored account before showing login, and the login page uses the
            // Officials target rather than the caller's target.
            if (userLoginDetails is null)
            {
                TokenHelper.DeleteSportyAccount();
                return new LoginPage(LoginTarget.Officials);
            }

            if (loginTarget == LoginTarget.PriteDex && userLoginDetails.PriteDexLicenseId.HasValue)
            {
                return DriverPage(userLoginDetails);
            }

            switch (userLoginDetails.PriteDexRole)
            {
                case PriteDexRole.Inactive:
                    return ResolvePageForModel<PriteDexModels.ApprovalPageModel>(x => x.LoginTarget = loginTarget);

                // Officials of either kind go to licence lookup, which needs no seeding.
                case PriteDexRole.TechnicalOfficial or PriteDexRole.GeneralOfficial:
                    return ResolvePageForModel<PriteDexModels.LocateLicencePageModel>();

                case PriteDexRole.Driver:
                {
                    // A driver role without a licence id sees the approval page, seeded with the
                    // caller's login target.
                    if (!userLoginDetails.PriteDexLicenseId.HasValue)
                    {
                        return ResolvePageForModel<PriteDexModels.ApprovalPageModel>(x => x.LoginTarget = loginTarget);
                    }

                    return DriverPage(userLoginDetails);
                }
                // Any other role value clears the stored account and returns to login.
                default:
                    TokenHelper.DeleteSportyAccount();
                    return new LoginPage(LoginTarget.Officials);
            }

            ContentPage DriverPage(UserLoginDetails userLoginDetails)
            {
                // A null licence list becomes an empty array, so no paid licence is found and the
                // renewal message is shown.
                var additionalLicences = userLoginDetails.PriteDexAdditionalLicences ?? [];

                // Sorting by descending Id makes First and FirstOrDefault pick the highest id
                // among the matches.
                additionalLicences = additionalLicences.OrderByDescending(x => x.Id).ToArray();

                PriteDexAdditionalLicence paidLicence;

                // An active, paid licence is preferred; failing that, any paid licence is used,
                // even an inactive one. Example: paid inactive id 5, unpaid active id 7 and paid
                // active id 3 gives id 3, and without id 3 it gives id 5.
                if (additionalLicences.Any(x => x.IsActive && x.IsPaid))
                {
                    paidLicence = additionalLicences.First(x => x.IsActive && x.IsPaid);
                }
                else
                {
                    paidLicence = additionalLicences.FirstOrDefault(x => x.IsPaid);
                }

                // With no paid licence at all, the renewal message is shown with the form link as
                // a second, tappable line.
                if (paidLicence == null)
                {
                    return ResolvePageForModel<PriteDexMessagePageModel>(pm =>
                    {
                        pm.Message = ApprovalRequiredMessage();

                        pm.Message2 = PriteDexUrl;
                        // The handler opens the link in the system browser through the MAUI
                        // Browser API and is attached to the new model's Message2Clicked each time
                        // this page is built.
                        pm.Message2Clicked += async (sender, args) => await Browser.OpenAsync(PriteDexUrl);
                    });
                }

                // Opens the chosen paid licence with the Driver role, whatever role the user has
                // stored.
                return ResolvePageForModel<PriteDexModels.DriversLicencePageModel>(x =>
                {
                    x.LicenceId = paidLicence.Id;
                    x.PriteDexUserRole = PriteDexRole.Driver;
                });
            }
        }

        /// <summary>
        /// MIMEVO routing works like this. A missing user goes to login. A driver-target login
        /// with a licence goes to the driver page. Admins go to licence lookup. Everyone else needs
        /// a licence id, otherwise they see approval.
        /// </summary>
        public ContentPage GetMimevoPage(LoginTarget loginTarget)
        {
            // Handles three cases. With no licence id it shows an approval notice. With a licence
            // but no organisation form responses it shows a no-current-licence notice with a
            // Profile button. Otherwise it opens the licence page with both values.
            ContentPage DriverPage(UserLoginDetails userLoginDetails)
            {
                if (!userLoginDetails.MimevoLicenseId.HasValue)
                {
                    return ResolvePageForModel<MimevoMessagePageModel>(pm =>
                    {
                        pm.Message = "Please ensure your registration is approved to proceed";
                        pm.SubTitle = "Contact MIMEVO and try again once your access has been approved.";
                    });
                }

                if (!userLoginDetails.MimevoOrganisationFormResponseIds.Any())
                {
                    return
                        ResolvePageForModel<MimevoMessagePageModel>(pm =>
                        {
                            pm.Message =
                                "You do not have a current approved licence";
                            pm.SubTitle =
                                "Please log into your Profile to renew or apply for a new licence.";
                            // The command resolves the navigation service from the locator when
                            // tapped, not when the page is built. It then pushes a web page for
                            // the profile path with HandlePdf and UseBearerToSession set.
                            pm.BtnCommand = new AsyncRelayCommand(async () =>
                            {
                                await CommonServiceLocator.ServiceLocator.Current.GetService<INavigationService>()
                                    .PushAsync(new WebPageWithAd(new WebPageWithAd.Config("/msnzprofile")
                                    {
                                        Title = "",
                                        HandlePdf = true,
                                        UseBearerToSession = true
                                    }));
                            });
                            pm.BtnCommandLabel = "Profile";
                        });
                }

                return ResolvePageForModel<MimevoModels.DriversLicencePageModel>(x =>
                {
                    x.OrganisationFormResponseIds = userLoginDetails.MimevoOrganisationFormResponseIds;
                    // Value is read safely because the first check in DriverPage returned when
                    // MimevoLicenseId had no value.
                    x.LicenceId = userLoginDetails.MimevoLicenseId.Value;
                    x.AccessingAs = MimevoRole.MimevoDriver;
                });
            }

            // Reads the static UserStore.Current rather than the injected store.
            var userLoginDetails = UserStore.Current.ActiveUser();

            if (userLoginDetails is null)
            {
                TokenHelper.DeleteSportyAccount();
                return new LoginPage(LoginTarget.MIMEVOOfficials);
            }

            // This check runs before the admin check, so an admin who logs in with the MIMEVO
            // target and holds a licence id gets the driver page.
            if (loginTarget == LoginTarget.MIMEVO && userLoginDetails.MimevoLicenseId.HasValue)
            {
                return DriverPage(userLoginDetails);
            }

            // Admins open licence lookup as MimevoClubAdmin, whether or not they hold a licence.
            if (userLoginDetails.RegistrationRole.IsMimevoAdmin())
            {
                return ResolvePageForModel<MimevoModels.LocateLicencePageModel>(vm => vm.AccessingAs = MimevoRole.MimevoClubAdmin);
            }

            // The approval model is resolved without seeding, unlike the PriteDex inactive case,
            // which sets LoginTarget.
            if (!userLoginDetails.MimevoLicenseId.HasValue)
            {
                return ResolvePageForModel<MimevoModels.ApprovalPageModel>();
            }

            return DriverPage(userLoginDetails);
        }


        /// <summary>
        /// The splash model gets the organisation id and a fixed two-second delay.
        /// </summary>
        public ContentPage GetCustomSplashPage(int organisationId)
            => ResolvePageForModel<CustomSplashPageModel>(x =>
            {
                x.OrganisationId = organisationId;
                x.Delay = TimeSpan.FromSeconds(2);
            });

        /// <summary>
        /// Follows the same shape as the PriteDex routing, but three official roles go to lookup,
        /// and DriverPage here also turns away users who hold any unpaid licence.
        /// </summary>
        public ContentPage GetSpeedwayPage(LoginTarget loginTarget)
        {
            ContentPage DriverPage(UserLoginDetails userLoginDetails)
            {
                // A null list becomes empty, which leaves both paid and unpaid null and leads to
                // the approval message.
                var additionalLicences = userLoginDetails.SpeedwayAdditionalLicences ?? [];

                additionalLicences = additionalLicences.OrderByDescending(x => x.Id).ToArray();

                SpeedwayAdditionalLicence paidLicence;

                if (additionalLicences.Any(x => x.IsActive && x.IsPaid))
                {
                    paidLicence = additionalLicences.First(x => x.IsActive && x.IsPaid);
                }
                else
                {
                    paidLicence = additionalLicences.FirstOrDefault(x => x.IsPaid);
                }

                // Takes the highest-id unpaid licence; whether one exists is all the next branches
                // look at.
                var unpaidLicence = additionalLicences.FirstOrDefault(x => !x.IsPaid);

                // Both being null means the list is empty, since every licence is either paid or
                // unpaid.
                if(paidLicence == null && unpaidLicence == null)
                {
                    return ResolvePageForModel<SpeedwayMessagePageModel>(pm =>
                    {
                        pm.Message = "Please ensure your registration is approved to proceed";
                        pm.SubTitle = "Contact the Oval Track Federation and try again once your access has been approved.";
                    });
                }

                // Any unpaid licence shows the payment message, even when a paid one also exists.
                // Example: unpaid id 9 and paid active id 4 gives the payment message, not licence
                // 4.
                if (unpaidLicence != null)
                {
                    return ResolvePageForModel<SpeedwayMessagePageModel>(pm =>
                    {
                        pm.Message = "Sorry, we can't access your licence because no payment was received. Please register and pay to view your licence.";
                    });
                }

                // Reached only when there are no unpaid licences and at least one licence, so
                // paidLicence is not null here.
                return ResolvePageForModel<SpeedwayModels.DriversLicencePageModel>(x =>
                {
                    x.LicenceId = paidLicence.Id;
                    x.SpeedwayUserRole = SpeedwayRole.Driver;
                });
            }


            var userLoginDetails = UserStore.Current.ActiveUser();

            if (userLoginDetails is null)
            {
                TokenHelper.DeleteSportyAccount();
                return new LoginPage(LoginTarget.SpeedwayOfficials);
            }

            // As in the other routings, a driver-target login with a licence id skips the role
            // switch entirely.
            if (loginTarget == LoginTarget.Speedway && userLoginDetails.SpeedwayLicenseId.HasValue)
            {
                return DriverPage(userLoginDetails);
            }

            switch (userLoginDetails.SpeedwayRole)
            {
                case SpeedwayRole.Inactive:
                    return ResolvePageForModel<SpeedwayModels.ApprovalPageModel>(x => x.LoginTarget = loginTarget);

                case SpeedwayRole.Steward or SpeedwayRole.ScrutineerOrInspector or SpeedwayRole.Admin:
                    return ResolvePageForModel<SpeedwayModels.LocateLicencePageModel>();

                case SpeedwayRole.Driver:
                    {
                        if (!userLoginDetails.SpeedwayLicenseId.HasValue)
                        {
                            // Unlike the inactive case, this approval model is resolved without
                            // setting LoginTarget.
                            return ResolvePageForModel<SpeedwayModels.ApprovalPageModel>();
                        }

                        return DriverPage(userLoginDetails);
                    }

                // Any other role value clears the stored account and returns to the speedway
                // officials login.
                default:
                    TokenHelper.DeleteSportyAccount();

                    return new LoginPage(LoginTarget.SpeedwayOfficials);
            }
        }

        /// <summary>
        /// Exactly one local team chat opens directly; zero or several show the chat list.
        /// </summary>
        public ContentPage GetChatPage()
        {
            var chats = _chatService.GetLocalTeamChats();

            if (chats.Count == 1)
            {
                return new ChatDetails(chats.First());
            }

            return new ChatHome();
        }


        /// <summary>
        /// Login selection appears only when there is neither an active user nor a stored chat.
        /// Otherwise this behaves like GetChatPage, so a signed-in user with no chats lands on
        /// ChatHome.
        /// </summary>
        public ContentPage GetLoginOrChatPage(LoginTarget target)
        {
            var hasActiveUser = _userStore.HasActiveUser();
            var hasChats = _chatService.HasChats();

            if (!hasActiveUser && !hasChats)
            {
                return new LoginSelection2Page(target);
            }

            var chats = _chatService.GetLocalTeamChats();

            if (chats.Count == 1)
            {
                return new ChatDetails(chats.First());
            }

            return new ChatHome();
        }

        /// <summary>
        /// Chooses between login and the games page at start. When online, it loads and refreshes
        /// the saved token and then attempts chat login. When offline or on a poor connection,
        /// those steps are skipped and GamesPage is returned directly.
        /// </summary>
        public async Task<ContentPage> GetLoginOrGamePageAsync(LoginTarget target)
        {
            OrganisationSetting organisationSetting = _organisationService.GetActiveOrganisation();

            // Only ChatEnabled equal to false picks the plain LoginPage; otherwise the login
            // selection page is used.
            var loginPage = organisationSetting.ChatEnabled == false 
                ? (ContentPage)new LoginPage(target) 
                : (ContentPage)new LoginSelectionPage(target);

            var hasActiveUser = _userStore.HasActiveUser();
            var hasChats = _chatService.HasChats();

            if (!hasActiveUser && !hasChats)
            {
                return loginPage;
            }

            var isOffline = await _connectivityService.IsOfflineOrHasPoorConnectionAsync();

            if (!isOffline)
            {
                TokenHelper.LoadSavedToken();

                var tokenResult = await TokenHelper.RefreshTokenAsync();

                // An invalid refresh token forces login only when there are no chats; with chats,
                // the flow goes on to chat login.
                if (tokenResult.RefreshTokenInvalid)
                {
                    if (!hasChats)
                    {
                        TokenHelper.DeleteSportyAccount();
                        return loginPage;
                    }
                }

                // A failed chat login returns the login page, even when the token refreshed.
                var isLoggedInToChat = await _chatService.LoginAsync(false, true);

                if (!isLoggedInToChat)
                {
                    return loginPage;
                }
            }

            return new GamesPage();
        }

        /// <summary>
        /// The first matching organisation id wins, with ids compared through NamedOrg's Value or
        /// its int conversion; any other id gets the generic PhotoCardPage.
        /// </summary>
        public Page PhotoCardPage(PhotoCard[] photoCards, int orgId)
        {
            if (orgId == NamedOrg.ZalvoNex.Value)
            {
                return ResolvePageForModel<ZalvoNexPhotoCardPageModel>(pm =>
                {
                    pm.SetPhotoCards(photoCards);
                });
            }

            if (orgId == NamedOrg.ZenraRo.Value)
            {
                return ResolvePageForModel<ZenraRoPhotoCardPageModel>(pm =>
                {
                    pm.SetPhotoCards(photoCards);
                });
            }

            if (orgId == (int)NamedOrg.CydeLia)
            {
                return ResolvePageForModel<CydeLiaPhotoCardPageModel>(pm =>
                {
                    pm.SetPhotoCards(photoCards);
                });
            }

            return new PhotoCardPage(photoCards);
        }

        /// <summary>
        /// Each supported organisation gets SingleAppSettingsPageModel with its own flags.
        /// MyNetball and Mimevo also set a terms link, only MyFootball allows switching to demo,
        /// and Mimevo sets NamedOrg but not the notifications page.
        /// </summary>
        public Page GetSettingsPage(NamedOrg namedOrg)
        {
            if (namedOrg == NamedOrg.MyNetball)
            {
                return ResolvePageForModel<SingleAppSettingsPageModel>(pm =>
                {
                    pm.TermsUrl = "www.company.example/v2/about-1/Terms-of-Use";
                    pm.HasNotificationsPage = true;
                });
            }
            else if (namedOrg == NamedOrg.MyRugbyManager)
            {
                return ResolvePageForModel<SingleAppSettingsPageModel>(pm =>
                {
                    pm.HasNotificationsPage = true;
                });
            }
            else if (namedOrg == NamedOrg.MyTouchManager)
            {
                return ResolvePageForModel<SingleAppSettingsPageModel>(pm =>
                {
                    pm.HasNotificationsPage = true;
                });
            }
            else if (namedOrg == NamedOrg.MyFootball)
            {
                return ResolvePageForModel<SingleAppSettingsPageModel>(pm =>
                {
                    pm.AllowSwitchToDemo = true;
                    pm.HasNotificationsPage = true;
                });
            }
            else if (namedOrg == NamedOrg.Mimevo)
            {
                return ResolvePageForModel<SingleAppSettingsPageModel>(pm =>
                {
                    pm.TermsUrl =  "www.company.example/myapp/app-terms-of-use?em=0&ts=0.19639119815436779";
                    pm.NamedOrg = namedOrg;
                });
            }

            // Any other NamedOrg throws ArgumentException with its name, so callers must pass one
            // of the five organisations above.
            throw new ArgumentException("No page resolver for " + namedOrg.Name);
        }
    }
}

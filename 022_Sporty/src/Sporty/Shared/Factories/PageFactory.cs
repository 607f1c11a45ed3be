/*
 * Builds the Xamarin.Forms page to show for each screen and hands it back for navigation.
 * ResolvePageForModel is the generic route: it resolves a page model from the service locator,
 * lets the caller seed its properties, then finds the matching page class by naming convention and
 * binds the two together. The other public methods pick which model or page to build from the
 * sport, the organisation, or the signed-in user's roles and licences. Some of those pages are
 * built directly with constructors instead. The connectivity service and user store are taken from
 * the service locator once, in the constructor.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Autofac;
using CommonServiceLocator;
using Ardalis.SmartEnum;
using GardaRia.Pages;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Response;
using Sporty.Api.Speedway.Response;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using GarmeRen.Models;
using GarmeRen.Mimevo;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Pages.PhotoId;
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.Home;
using Sporty.Shared.ViewModels.PriteDex;
using Sporty.Shared.ViewModels.Mimevo;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.ViewModels.Speedway;
using Sporty.Shared.ViewModels.PhotoId;
using Xamarin.Essentials;
using Xamarin.Forms;
using SportType = GarmeRen.General.SportType;

namespace Sporty.Shared.Factories
{
    /// <summary>
    /// Only ResolvePageForModel and its helper hold shared logic; every other method is a decision
    /// table that ends in one of them or in a direct constructor call.
    /// </summary>
    public class PageFactory : IPageFactory
    {
        private readonly IConnectivityService _connectivityService;
        private readonly UserStore _userStore;
        /// <summary>
        /// Both dependencies are fetched when the factory is constructed, so ServiceLocator.Current
        /// must already be configured with IConnectivityService and UserStore at that point.
        /// </summary>
        public PageFactory()
        {
            _connectivityService = ServiceLocator.Current.GetInstance<IConnectivityService>();
            _userStore = ServiceLocator.Current.GetInstance<UserStore>();
        }

        /// <summary>
        /// The seed action runs on the freshly resolved model before any page exists, so values it
        /// sets are already in place when the page receives the model as its BindingContext.
        /// </summary>
        public ContentPage ResolvePageForModel<T>(Action<T>? modelSeedAction)
            where T : BasePageModel
        {
            // The model type is taken from T, so the container decides the model's lifetime and
            // constructor dependencies; the cast fails if the container returns some other type.
            var model = (T) ServiceLocator.Current.GetInstance(typeof(T));
            modelSeedAction?.Invoke((T) model);
            return LocatePageForModel(model);
        }

        /// <summary>
        /// Same as the seeded overload, for models that need no setup before their page is built.
        /// </summary>
        public ContentPage ResolvePageForModel<T>()
            where T : BasePageModel
        {
            var model = (T) ServiceLocator.Current.GetInstance(typeof(T));
            return LocatePageForModel(model);
        }

        /// <summary>
        /// Finds the page type by rewriting the model's full type name, then creates the page and
        /// wires it to the model. Example:
        /// Sporty.Shared.ViewModels.Speedway.DriversLicencePageModel becomes
        /// Sporty.Shared.Pages.Speedway.DriversLicencePageModel, then
        /// Sporty.Shared.Pages.Speedway.DriversLicencePage.
        /// </summary>
        private ContentPage LocatePageForModel<T>(T model)
            where T : BasePageModel
        {
            // Each pair is (page namespace segment, model namespace segment); they are tried in
            // order and the first rewrite that names an existing type wins.
            var extensionsToChange = new[]
            {
                ("Pages", "ViewModels"),
                ("Pages", "PageModels")
            };

            Type? type = null;

            // typeof(T) is the type argument given to ResolvePageForModel, so the concrete model
            // class requested decides which page is found.
            var modelFullName = typeof(T).FullName!;

            foreach (var extensionToChange in extensionsToChange)
            {
                var replace = modelFullName.Replace(
                    $".{extensionToChange.Item2}.",
                    $".{extensionToChange.Item1}.");

                // Replace removes every occurrence of "Model" in the full name, not just the
                // suffix. Type.GetType with a name that has no assembly part looks only in the
                // calling assembly and the core library, so page classes must live in the same
                // assembly as this factory.
                type = Type.GetType(replace.Replace("Model", ""));
                
                if (type != null)
                    break;
            }

            // Reached when neither namespace rewrite names an existing type, for example a model
            // outside a ViewModels or PageModels namespace.
            if (type == null)
            {
                throw new Exception("Unable to locate page class");
            }

            // The page type needs a public parameterless constructor for Activator.CreateInstance
            // to succeed.
            var page = (ContentPage) Activator.CreateInstance(type);

            // The as cast leaves model.Page null when the page class does not implement IPage.
            model.Page = page as IPage;

            // Binding is set after the seed action has already run, so bindings read the seeded
            // values on first evaluation.
            page.BindingContext = model;
            // The handlers capture the model, so it stays reachable for as long as the page is,
            // and its lifecycle hooks follow the page's Appearing and Disappearing events.
            page.Appearing += (_, _) => model.OnAppearing();
            page.Disappearing += (_, _) => model.OnDisappearing();

            return page;
        }

        /// <summary>
        /// Picks a scoring page from fixture.SportType. Hockey, netball, soccer and futsal go
        /// through page models; softball and the rugby codes build pages directly.
        /// </summary>
        public ContentPage GetScorePage(Dal.PersistenceModels.Officials.Fixture fixture, bool isResolvingDisputes = false)
        {
            switch (fixture.SportType)
            {
                case SportType.Hockey:
                    return ResolvePageForModel<ScoreHockeyGamePageModel>(m =>
                    {
                        m.Fixture = fixture;
                        m.IsResolvingDisputes = isResolvingDisputes;
                    });
                case SportType.Netball:
                    return ResolvePageForModel<ScoreNetballGamePageModel>(m =>
                    {
                        m.Fixture = fixture;
                        m.IsResolvingDisputes = isResolvingDisputes;
                    });
                case SportType.Soccer:
                // Futsal shares the football scoring model with soccer.
                case SportType.Futsal:
                    return ResolvePageForModel<ScoreFootballGamePageModel>(m =>
                    {
                        m.Fixture = fixture;
                        m.ResolvingDisputes = isResolvingDisputes;
                    });
                case SportType.Softball:
                    return new ScoreSoftballGamePage(fixture, isResolvingDisputes);
                case SportType.RugbyLeague:
                    // This page receives only the fixture id, not the fixture object.
                    return new ScoreRugbyLeagueGamePage(fixture.Id, isResolvingDisputes);
                case SportType.TouchRugby:
                    return new ScoreTouchRugbyGamePage(fixture, isResolvingDisputes);
                case SportType.RugbyUnion:
                case SportType.RugbySevens:
                // Any sport not listed above, including RugbyUnion and RugbySevens, falls through
                // to the general rugby scoring page.
                default:
                    return new ScoreRugbyGamePage(fixture, isResolvingDisputes);
            }
        }
        
        /// <summary>
        /// Only softball gets its own review flow; every other sport uses the shared TeamSheetPage.
        /// </summary>
        public Page GetTeamSheetPage(Dal.PersistenceModels.Officials.Fixture fixture, int teamId, bool removeLastPage)
        {
            if (fixture.SportType == SportType.Softball)
            {
                return SoftballTeamSheetReviewPage(fixture.Id, teamId);
            }

            return new TeamSheetPage(fixture.Id, teamId, true);
        }

        /// <summary>
        /// Review and Number configurations share TeamSheetReviewPageModel and differ only in
        /// Config: Review allows team submission and shows who submitted, while Number allows
        /// editing player numbers and shows the selected-player summary instead.
        /// </summary>
        public ContentPage SoftballTeamSheetReviewPage(int fixtureId, int teamId)
        {
            return this.ResolvePageForModel<TeamSheetReviewPageModel>(pm =>
            {
                pm.TeamId = teamId;
                pm.FixtureId = fixtureId;
                pm.IsAdmin = true;
                // Config values are set here, inside the seed action, so they are in place before
                // the page binds to the model.
                pm.Config.AllowTeamSubmission = true;
                pm.Config.HasPlayerSelectedSummaryLabel = false;
                pm.Config.HasSortingHeader = true;
                pm.Config.HasSubmittedBySummaryLabel = true;
                pm.Config.CanSetPlayerNumbers = false;
                pm.Config.ActiveTabText = "Review";
            });
        }
        
        /// <summary>
        /// The lineup model needs only the fixture and team ids.
        /// </summary>
        public ContentPage SoftballTeamSheetLineupPage(int fixtureId, int teamId)
        {
            return this.ResolvePageForModel<SoftballLineupPageModel>(pm =>
            {
                pm.TeamId = teamId;
                pm.FixtureId = fixtureId;
            });
        }
        
        /// <summary>
        /// Unlike the Review configuration, HasSortingHeader is left at the model's own default
        /// here.
        /// </summary>
        public ContentPage SoftballTeamSheetNumberPage(int fixtureId, int teamId)
        {
            return this.ResolvePageForModel<TeamSheetReviewPageModel>(pm =>
            {
                pm.TeamId = teamId;
                pm.FixtureId = fixtureId;
                pm.IsAdmin = true;
                pm.Config.AllowTeamSubmission = false;
                pm.Config.HasPlayerSelectedSummaryLabel = true;
                pm.Config.HasSubmittedBySummaryLabel = false;
                pm.Config.CanSetPlayerNumbers = true;
                pm.Config.ActiveTabText = "Number";
            });
        }

        /// <summary>
        /// The same team builder page is returned for every sport.
        /// </summary>
        public Page GetTeamBuilderPage(Dal.PersistenceModels.Officials.Fixture fixture, int teamId, bool removeLastPage)
        {
            return new TeamBuilderPage(fixture, teamId, true);
        }

        /// <summary>
        /// Chooses by the lower-cased Sport string rather than SportType, so names match regardless
        /// of case; Sport must not be null because ToLower is called on it.
        /// </summary>
        public ContentPage GetViewScorePage(Dal.PersistenceModels.Officials.Fixture fixture, bool removeLastPage)
        {
            // Both "futsal" and "football" map to the football view; any other value, including
            // rugby, uses the generic ViewScorePage.
            switch (fixture.Sport.ToLower())
            {
                case "softball":
                    return new ViewScoreInningsPage(fixture.Id, removeLastPage);
                case "touch":
                    return new ViewTouchScorePage(fixture.Id, removeLastPage);
                case "futsal":
                case "football":
                    return new ViewFootballScorePage(fixture.Id, removeLastPage);
                default:
                    return new ViewScorePage(fixture.Id, removeLastPage);
            }
        }


        /// <summary>
        /// The checks run in a fixed order and the first match wins: the IsMyRugby flag, then the
        /// custom app settings' OrgId. The orgId argument is used only by the final fallback.
        /// </summary>
        public ContentPage GetHomePage(int orgId)
        {
            if (AppSettings.IsMyRugby)
            {
                return ResolvePageForModel<MyRugbyHomePageModel>(m =>
                {
                    // OrgId comes from a fixed string here, not from the orgId parameter.
                    m.OrgId = ("17918").ToInt();
                });
            }

            // The null-conditional makes each OrgId comparison false when CustomAppSettings is
            // null, so a null setting falls through to the generic HomePage.
            if (AppSettings.CustomAppSettings?.OrgId == 3117)
            {
                return ResolvePageForModel<MyNetballHomePageModel>(m =>
                {
                    m.CustomAppSettings = AppSettings.CustomAppSettings;
                });
            }
            
            if (AppSettings.CustomAppSettings?.OrgId == NamedOrg.Mimevo)
            {
                return ResolvePageForModel<MimevoHomePageModel>(m =>
                {
                    m.CustomAppSettings = AppSettings.CustomAppSettings;
                });
            }
            
            if (AppSettings.CustomAppSettings?.OrgId == NamedOrg.MyTouchRugby)
            {
                return ResolvePageForModel<MyTouchRugbyHomePageModel>(m =>
                {
                    m.Org = NamedOrg.MyTouchRugby;
                });
            }

            if (AppSettings.CustomAppSettings?.OrgId == NamedOrg.MyFootball)
            {
                return ResolvePageForModel<MyFootballHomePageModel>(m =>
                {
                    m.Org = NamedOrg.MyFootball;
                });
            }

            // Reached when no custom home page matches the settings.
            return new HomePage(orgId, true);
        }

        /// <summary>
        /// Routes the signed-in user to a PriteDex page. A Quickbar login with a licence id goes
        /// straight to the licence page; otherwise PriteDexRole decides between approval, licence
        /// lookup, the licence page, or a fresh login.
        /// </summary>
        public ContentPage GetPriteDexPage(LoginTarget loginTarget)
        {
            // Returns the licence page for the chosen paid licence, or a message page when the
            // user has no paid licence at all.
            ContentPage KsPage(UserLoginDetails userLoginDetails)
            {
                // A null licence list is treated as empty. Sorting by Id descending makes the
                // highest Id the first candidate for each search below.
                var licences = (userLoginDetails.PriteDexAdditionalLicences ?? Array.Empty<PriteDexAdditionalLicence>())
                    .OrderByDescending(x => x.Id)
                    .ToArray();

                PriteDexAdditionalLicence? paidLicence;
                // An active paid licence wins; otherwise the highest-Id paid licence is used even
                // if inactive. Example: Ids 5 (unpaid), 3 (paid, inactive), 2 (paid, active) sort
                // as 5, 3, 2 and pick 2; if 2 were inactive, 3 is picked.
                if (licences.Any(x => x.IsActive && x.IsPaid))
                {
                    paidLicence = licences.First(x => x.IsActive && x.IsPaid);
                }
                else
                {
                    // Unpaid licences are never chosen, so a list with only unpaid entries leaves
                    // paidLicence null.
                    paidLicence = licences.FirstOrDefault(x => x.IsPaid);
                }

                // The message page carries a tap handler that opens the same link in the device
                // browser through Xamarin.Essentials.
                if (paidLicence == null)
                {
                    return this.ResolvePageForModel<PriteDexMessagePageModel>(pm =>
                    {
                        pm.Message = "Your SELTABEX Licence has expired, To renew your Licence please complete a licence registration form by clicking the link below, select your home track and the type of licence you would like to purchase.  This will be processed during normal working hours.";
                        pm.Message2 = "https://www.licence-portal.example/licence";
                        pm.Message2Clicked += async (sender, args) => await Browser.OpenAsync("https://www.licence-portal.example/licence");
                    });
                }

                // paidLicence is non-null here because the null case returned above.
                var paidLicence1 = paidLicence;
                var pageFromModel = ResolvePageForModel<ViewModels.PriteDex.DriversLicencePageModel>(x =>
                {
                    x.LicenceId = paidLicence1.Id;
                    x.PriteDexUserRole = PriteDexRole.User;
                });

                return pageFromModel;
                
            }

            // ActiveUser reads the current user from the store; with no user, the stored account
            // is deleted and the PriteDex login page is shown.
            var loginDetails = GenericStore<UserStore, UserLoginDetails>.Current.ActiveUser();

            if (loginDetails == null)
            {
                TokenHelper.DeleteSportyAccount();
                return new LoginPage(LoginTarget.PriteDex);
            }
            
            // For Quickbar logins without a licence id, control falls through to the role switch
            // below.
            if (loginTarget == LoginTarget.Quickbar)
            {
                if (loginDetails.PriteDexLicenseId != null)
                {
                    return KsPage(loginDetails);
                }
            }
            
            // see if role has been retrieved 
            switch (loginDetails.PriteDexRole)
            {
                // None means no role has been assigned yet, so the user goes to the approval page
                // with the original login target.
                case PriteDexRole.None:
                    return ResolvePageForModel<ViewModels.PriteDex.ApprovalPageModel>(x => x.LoginTarget = loginTarget);
                case PriteDexRole.Admin:
                case PriteDexRole.Coach:
                {
                    return this.ResolvePageForModel<ViewModels.PriteDex.LocateLicencePageModel>();
                }
                case PriteDexRole.User:
                {
                    if (loginDetails.PriteDexLicenseId == null)
                    {
                        return ResolvePageForModel<ViewModels.PriteDex.ApprovalPageModel>(x => x.LoginTarget = loginTarget);
                    }
                    
                    return KsPage(loginDetails);

                }
                // Any role value not handled above clears the stored account and returns to the
                // PriteDex login.
                default:
                    TokenHelper.DeleteSportyAccount();
                    return new LoginPage(LoginTarget.PriteDex);
            }
        }

        /// <summary>
        /// Same shape as the PriteDex routing, but admin status comes from RegistrationRole, and
        /// any non-admin without a licence id goes to approval.
        /// </summary>
        public ContentPage GetMimevoPage(LoginTarget loginTarget)
        {
            // Two gates come before the licence page: a licence id must exist and at least one
            // organisation form response id must be present; each failure returns its own message
            // page.
            ContentPage DriverPage(UserLoginDetails userLoginDetails)
            {
                if (!userLoginDetails.MimevoLicenseId.HasValue)
                {
                    return this.ResolvePageForModel<MimevoMessagePageModel>(pm =>
                    {
                        pm.Message = "Please ensure your registration is approved to proceed";
                        pm.SubTitle = "Contact Velora Licensing and try again once your access has been approved.";
                    });
                }
                
                // MimevoOrganisationFormResponseIds must not be null, because Any() throws on a null
                // sequence.
                if (!userLoginDetails.MimevoOrganisationFormResponseIds.Any())
                {
                    return this.ResolvePageForModel<MimevoMessagePageModel>(pm =>
                    {
                        pm.Message = "We could not find a valid licence";
                        pm.SubTitle = "Contact Velora Licensing and try again once your access has been approved.";
                    });
                }

                // The HasValue check above makes .Value safe here.
                return ResolvePageForModel<ViewModels.Mimevo.DriversLicencePageModel>(x =>
                {
                    x.OrganisationFormResponseIds = userLoginDetails.MimevoOrganisationFormResponseIds;
                    x.LicenceId = userLoginDetails.MimevoLicenseId.Value;
                    x.AccessingAs = MimevoRole.User;
                });
            }

            // With no active user, the stored account is deleted and the Mimevo login page is
            // shown.
            var loginDetails = GenericStore<UserStore, UserLoginDetails>.Current.ActiveUser();

            if (loginDetails == null)
            {
                TokenHelper.DeleteSportyAccount();
                return new LoginPage(LoginTarget.Mimevo);
            }

            // A MimevoQuickbar login with a licence id goes straight to the driver page, ahead of
            // the admin check below.
            if (loginTarget == LoginTarget.MimevoQuickbar)
            {
                if (loginDetails.MimevoLicenseId != null)
                {
                    return DriverPage(loginDetails);
                }
            }
            
            // Admins are sent to licence lookup before their own licence id is looked at.
            if (loginDetails.RegistrationRole.IsMimevoAdmin())
            {
                return this.ResolvePageForModel<ViewModels.Mimevo.LocateLicencePageModel>(vm =>
                {
                    vm.AccessingAs = MimevoRole.Admin;
                });
            }

            // Non-admins without a licence id go to the approval page.
            if (loginDetails.MimevoLicenseId == null)
            {
                return this.ResolvePageForModel<ViewModels.Mimevo.ApprovalPageModel>();
            }

            return DriverPage(loginDetails);
        }
        
        /// <summary>
        /// Routes the signed-in user to a Speedway page using the same quickbar shortcut and role
        /// switch as PriteDex, with Admin, Club and Track roles all sent to licence lookup.
        /// </summary>
        public ContentPage GetSpeedwayPage(LoginTarget loginTarget)
        {
            ContentPage DriverPage(UserLoginDetails userLoginDetails)
            {
                SpeedwayAdditionalLicence? paidLicence;

                // A null licence list is treated as empty; highest Id comes first in each search.
                var licences = (userLoginDetails.SpeedwayAdditionalLicences ?? Array.Empty<SpeedwayAdditionalLicence>())
                    .OrderByDescending(x => x.Id)
                    .ToArray();

                if (licences.Any(x => x.IsActive && x.IsPaid))
                {
                    paidLicence = licences.First(x => x.IsActive && x.IsPaid);
                }
                else
                {
                    paidLicence = licences.FirstOrDefault(x => x.IsPaid);
                }
                
                // The highest-Id unpaid licence, if any.
                var excessLicence = licences.FirstOrDefault(x => !x.IsPaid);

                // No licences at all, or none that can be chosen, gives the approval message.
                if (paidLicence == null && excessLicence == null)
                {
                    return this.ResolvePageForModel<SpeedwayMessagePageModel>(pm =>
                    {
                        pm.Message = "Please ensure your registration is approved to proceed";
                        pm.SubTitle = "Contact Ridgeway Racing and try again once your access has been approved.";
                    });
                }

                // Any unpaid licence shows the payment message, even when a paid licence was also
                // found.
                if (excessLicence != null)
                {
                    return this.ResolvePageForModel<SpeedwayMessagePageModel>(pm =>
                    {
                        pm.Message = "Sorry, we can't access your licence because no payment was received. Please register and pay to view your licence.";
                    });
                }

                // paidLicence is non-null here: a null paid licence with a null excess licence
                // returned at the first check, and any excess licence returned at the second.
                var paidLicence1 = paidLicence;
                return ResolvePageForModel<ViewModels.Speedway.DriversLicencePageModel>(x =>
                {
                    x.LicenceId = paidLicence1.Id;
                    x.SpeedwayUserRole = SpeedwayRole.User;
                });
            }

            var loginDetails = GenericStore<UserStore, UserLoginDetails>.Current.ActiveUser();

            if (loginDetails == null)
            {
                TokenHelper.DeleteSportyAccount();
                return new LoginPage(LoginTarget.Speedway);
            }

            // For SpeedwayQuickbar logins without a licence id, control falls through to the role
            // switch.
            if (loginTarget == LoginTarget.SpeedwayQuickbar)
            {
                if (loginDetails.SpeedwayLicenseId != null)
                {
                    return DriverPage(loginDetails);
                }
            }

            // Unlike the None case, the User case below builds the approval page without setting
            // its LoginTarget.
            switch (loginDetails.SpeedwayRole)
            {
                case SpeedwayRole.None:
                    return this.ResolvePageForModel<ViewModels.Speedway.ApprovalPageModel>(x => x.LoginTarget = loginTarget);
                case SpeedwayRole.Admin:
                case SpeedwayRole.Club:
                case SpeedwayRole.Track:
                {
                    return this.ResolvePageForModel<ViewModels.Speedway.LocateLicencePageModel>();
                }
                case SpeedwayRole.User:
                {
                    if (loginDetails.SpeedwayLicenseId == null)
                    {
                        return this.ResolvePageForModel<ViewModels.Speedway.ApprovalPageModel>();
                    }
                    
                    return DriverPage(loginDetails);
                }
                // Any role value not handled above clears the stored account and returns to the
                // Speedway login.
                default:
                    TokenHelper.DeleteSportyAccount();
                    return new LoginPage(LoginTarget.Speedway);
            }
        }


        /// <summary>
        /// Decides between the games page and a fresh login from whether a user is stored and, when
        /// the connection is good, whether the token still refreshes.
        /// </summary>
        public async Task<ContentPage> GetLoginPageAsync(LoginTarget target, IPage sourcePage)
        {
            if (_userStore.HasActiveUser())
            {
                // The token refresh is attempted only on a good connection; offline or
                // poor-connection cases keep the stored session unchecked.
                var isWeak = await _connectivityService.IsOfflineOrHasPoorConnectionAsync();
                if (!isWeak)
                {
                    var r = await TokenHelper.RefreshTokenAsync();
                    // if refresh token is invalid, reset the login
                    if (r.RefreshTokenInvalid)
                    {
                        return new LoginPage(LoginTarget.None);
                    }
                }

                // go to the games page as the user is logged in with a valid token,
                // or there is a weak connection and we should wait until we have signal
                return new GamesPage();
            }

            // No stored user always means a login with no specific target.
            return new LoginPage(LoginTarget.None);
        }

        /// <summary>
        /// Two organisations get page-model driven photo card pages; any other orgId uses the plain
        /// PhotoCardPage.
        /// </summary>
        public Page PhotoCardPage(PhotoCard[] photoCards, int orgId)
        {
            if (orgId == NamedOrg.ZalvoNex)
            {
                return ResolvePageForModel<ZalvoNexPhotoCardPageModel>(pm =>
                {
                    pm.SetPhotoCards(photoCards);
                });
            }
            
            if (orgId == NamedOrg.ZenraRo)
            {
                return ResolvePageForModel<ZenraRoPhotoCardPageModel>(pm =>
                {
                    pm.SetPhotoCards(photoCards);
                });
            }

            // Reached for every orgId other than the two above.
            return new PhotoCardPage(photoCards);
        }

        /// <summary>
        /// Each supported organisation shares SingleAppSettingsPageModel with different options.
        /// MyNetball and Mimevo set a terms link, MyFootball alone allows switching to demo, and
        /// Mimevo alone has no notifications page flag set.
        /// </summary>
        public Page GetSettingsPage(NamedOrg namedOrg)
        {
            // The checks are independent equality tests, so their order does not change the
            // result.
            if (namedOrg == NamedOrg.MyNetball)
            {
                return ResolvePageForModel<SingleAppSettingsPageModel>(pm =>
                {
                    pm.TermsUrl = "www.app-terms.example/v2/about-1/Terms-of-Use";
                    pm.HasNotificationsPage = true;
                });
            }

            if (namedOrg == NamedOrg.MyRugby)
            {
                return ResolvePageForModel<SingleAppSettingsPageModel>(pm =>
                {
                    pm.HasNotificationsPage = true;
                });
            }
            
            if (namedOrg == NamedOrg.MyTouchRugby)
            {
                return ResolvePageForModel<SingleAppSettingsPageModel>(pm =>
                {
                    pm.HasNotificationsPage = true;
                });
            }
            
            if (namedOrg == NamedOrg.MyFootball)
            {
                return ResolvePageForModel<SingleAppSettingsPageModel>(pm =>
                {
                    pm.AllowSwitchToDemo = true;
                    pm.HasNotificationsPage = true;
                });
            }

            if (namedOrg == NamedOrg.Mimevo)
            {
                return ResolvePageForModel<SingleAppSettingsPageModel>(pm =>
                {
                    pm.TermsUrl = "www.app-terms.example/v2/about-1/Terms-of-Use";
                    pm.NamedOrg = namedOrg;
                });
            }

            // Any organisation not listed above has no settings page and throws, so callers must
            // pass one of the five handled values.
            throw new ArgumentException("No page resolver for " + namedOrg);
        }
    }
}

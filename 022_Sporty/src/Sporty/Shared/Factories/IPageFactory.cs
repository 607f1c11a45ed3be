/*
 * Declares how pages are built. A generic call resolves the page for a page model type, optionally
 * running a seeding action on the model. Specific builders cover scoring, team sheets, softball
 * lineups, team building, home, login, and photo card pages. Several builders take a
 * removeLastPage flag and return Page rather than ContentPage. GetLoginPageAsync is the only
 * asynchronous builder and receives the page the login starts from.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using GarmeRen.Abstractions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels;

namespace Sporty.Shared.Factories
{
    public interface IPageFactory
    {
        ContentPage ResolvePageForModel<T>(Action<T> modelSeedAction) where T : BasePageModel;
        ContentPage ResolvePageForModel<T>() where T : BasePageModel;
        ContentPage GetScorePage(Fixture fixture, bool isResolvingDisputes = false);
        Page GetTeamSheetPage(Fixture fixture, int teamId, bool removeLastPage);
        ContentPage SoftballTeamSheetReviewPage(int fixtureId, int teamId);
        ContentPage SoftballTeamSheetLineupPage(int fixtureId, int teamId);
        ContentPage SoftballTeamSheetNumberPage(int fixtureId, int teamId);
        Page GetTeamBuilderPage(Fixture fixture, int teamId, bool removeLastPage);
        ContentPage GetViewScorePage(Fixture fixture, bool removeLastPage);
        ContentPage GetHomePage(int orgId);
        ContentPage GetPriteDexPage(LoginTarget loginTarget);
        ContentPage GetSpeedwayPage(LoginTarget loginTarget);
        Task<ContentPage> GetLoginPageAsync(LoginTarget target, IPage sourcePage);
        Page PhotoCardPage(PhotoCard[] photoCard, int orgId);
    }
}

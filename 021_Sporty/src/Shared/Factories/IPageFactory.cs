/*
 * Contract for building the app's pages. Pages can be resolved by page model type, with or without
 * a callback that receives the model. Named builders cover scoring, team sheets, team building,
 * reports, home, chat, login targets, photo cards, splash and settings pages. Most builders return
 * ContentPage, a few return the wider Page type, and only GetLoginOrGamePageAsync is asynchronous.
 */
using System.Threading.Tasks;
using Sporty.Shared.ViewModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using GarmeRen.Abstractions;

namespace Sporty.Shared.Factories;

public interface IPageFactory
{
	/// <summary>
	/// T must derive from BasePageModel. This overload adds an Action&lt;T&gt; on the model type,
	/// and the next overload leaves it out.
	/// </summary>
	ContentPage ResolvePageForModel<T>(Action<T> modelSeedAction) where T : BasePageModel;
    ContentPage ResolvePageForModel<T>() where T : BasePageModel;
	ContentPage GetScorePage(Fixture fixture, bool isResolvingDisputes = false);
	Page GetTeamSheetPage(Fixture fixture, int teamId, bool removeLastPage);
	ContentPage SoftballTeamSheetReviewPage(int fixtureId, int teamId);
	ContentPage SoftballTeamSheetLineupPage(int fixtureId, int teamId);
	ContentPage SoftballTeamSheetNumberPage(int fixtureId, int teamId);
	Page GetTeamBuilderPage(Fixture fixture, int teamId, bool removeLastPage);
	Page GetTeamEditorBasicPage(Action<Sporty.Shared.ViewModels.Officials.TeamEditorBasicPageModel> modelSeedAction);
	ContentPage GetViewScorePage(Fixture fixture);
	ContentPage GetFixtureReportsPage(Fixture fixture);
    ContentPage GetHomePage(int orgId);
    ContentPage GetPriteDexPage(LoginTarget loginTarget);
	ContentPage GetSpeedwayPage(LoginTarget loginTarget);
    ContentPage GetChatPage();
    ContentPage GetLoginOrChatPage(LoginTarget target);
    Task<ContentPage> GetLoginOrGamePageAsync(LoginTarget target);
    Page PhotoCardPage(Shared.Dal.PersistenceModels.PhotoCard[] photoCard, int orgId);
	ContentPage GetMimevoPage(LoginTarget loginTarget);
    ContentPage GetCustomSplashPage(int organisationId);
	Page GetSettingsPage(GarmeRen.Models.NamedOrg namedOrg);
    
}

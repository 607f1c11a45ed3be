/*
 * Base page that resolves the connectivity service once at construction and gives derived pages a
 * connectivity check that alerts the user, a centred running spinner, orientation and
 * navigation-bar helpers, and the active organisation id from the database manager.
 */
using System.Linq.Expressions;
using GarmeRen.Abstractions;
using Sporty.Shared.Dal;
using Sporty.Shared.Extensions;

namespace Sporty.Shared.Pages;

public class SportyPage : ContentPage
{
    private readonly IConnectivityService _connectivityService;

    public SportyPage()
    {
        _connectivityService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IConnectivityService>();
    }

    protected ActivityIndicator NewActivityIndicator()
    {
        return new ActivityIndicator()
        {
            IsRunning = true,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
        };
    }

    /// <summary>
    /// Width and Height are -1 before layout, so a page not yet laid out, or a square one, reads as
    /// portrait.
    /// </summary>
    protected bool IsLandScape => Width > Height;
    
    protected int GetActiveOrganisationId()
    {
        return DbManager.Instance.ActiveOrganisationId;
    }

    public async Task<bool> NoConnectionAsync()
    {
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            await DisplayAlert(
                "Oops",
                "Please check your internet connection and try again.",
                "OK");

            return true;
        }

        return false;
    }

    public void SetHasNavigationBar(bool hasNavigationBar)
    {
        NavigationPage.SetHasNavigationBar(this, hasNavigationBar);
    }
}

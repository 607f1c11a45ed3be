/*
 * Banner for the active organisation's leader advert, hidden unless the app has custom ads and the
 * organisation supplies an advert URI.
 */
using GardaRia.Dal.PersistenceModels;
using CommonServiceLocator;
using GarmeRen;
using Sporty.Application.Services;

namespace Sporty.Maui.Views.Ads;
public partial class LeaderAdvert
{
    private readonly IOrganisationService _orgService;

    public LeaderAdvert()
    {
        InitializeComponent();
        IsVisible = false;

        // Without custom ads the banner stays hidden and no organisation service is fetched.
        if (!AppSettings.HasCustomAds) return;

        _orgService = ServiceLocator.Current.GetInstance<IOrganisationService>();

        AdImage.HeightRequest = 50;
        AdImage.WidthRequest = Width;
        
        LoadAdvert();
    }

    public void LoadAdvert()
    {
        var organisation = _orgService.GetActiveOrganisation();

        // No active organisation yet, so this tries again every two seconds until one exists.
        if (organisation is null)
        {
            Dispatcher.DispatchDelayed(TimeSpan.FromSeconds(2), LoadAdvert);
            return;
        }

        AdImage.Source = organisation.LeaderAdvertUri;
        // A null or empty URI keeps the banner hidden.
        IsVisible = !string.IsNullOrEmpty(organisation.LeaderAdvertUri);
        if (IsVisible)
            Dispatcher.DispatchDelayed(TimeSpan.FromSeconds(2), () => AdImage_OnLoaded(AdImage, EventArgs.Empty));
    }

    /// <summary>
    /// The view's width is known only once it is laid out: the banner then takes it.
    /// </summary>
    private void AdImage_OnLoaded(object sender, EventArgs e)
    {
        AdImage.WidthRequest = Width;
    }
}

namespace Sporty.Maui.Pages.Ads;

/// <summary>
/// The advert shown after a score is submitted (written from its callers in the officials' score models).
/// Ads are a plain stand-in here: no advert is served, so HasValidAd is false and callers open the result page directly.
/// </summary>
public class AdPopupPage : ContentPage
{
    public bool HasValidAd => false;

    public event EventHandler? Closed;

    /// <summary>Closes the popup after a few seconds and raises Closed.</summary>
    public async void StartAutoClose()
    {
        await Task.Delay(5000);
        await Navigation.PopModalAsync();
        Closed?.Invoke(this, EventArgs.Empty);
    }
}

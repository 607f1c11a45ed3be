using Microsoft.Maui.Controls;
using Sporty.Shared.ViewModels.Mimevo;
using Sporty.Shared.Views;

namespace Sporty.Shared.Pages.Mimevo;

public partial class MeetDetailPage : ContentPage
{
    MeetDetailViewModel _vm;
    public MeetDetailPage(GetLicenseResponse _meet)
    {
        InitializeComponent();

        BindingContext = _vm = new MeetDetailViewModel(_meet);
        MimevoCustomNavBar.OnBackClicked += () =>
        {
#if ANDROID
            var activity = (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity as MainActivity);
            if (activity != null)
            {
                activity.OnBackPressedEvent?.Invoke();
            }
#endif
        };

        _vm.GoToPaymentPage = async (page) =>
        {
            await Navigation.PushAsync(page);
        };
    }
}

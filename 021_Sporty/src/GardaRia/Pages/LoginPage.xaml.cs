/*
 * A login page that takes its view model from the service locator, sets the login target on it and
 * binds to it. Appearing and disappearing are passed to the view model. A tap pushes a web page
 * built from the tap parameter, and focus changes on the two entries update the view model's
 * input-focus flag.
 */
using GarmeRen.Abstractions;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Officials;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace GardaRia.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LoginPage : ContentPage
{
    private readonly LoginViewModel _vm;

    public LoginPage(LoginTarget loginTarget)
    {
        InitializeComponent();
        StyleUtil.OfficialsNavStyle();
        _vm = CommonServiceLocator.ServiceLocator.Current.GetInstance<LoginViewModel>();
        _vm.LoginTarget = loginTarget;
        BindingContext = _vm;
    }

    protected override void OnAppearing()
    {
        _vm.OnAppearing();
        base.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        _vm.OnDisappearing();
        base.OnDisappearing();
    }

    private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
    {
        if (e is not TappedEventArgs args)
        {
            return;
        }

        var target = new Sporty.Shared.Pages.WebPageWithAd(args.Parameter.ToString(), string.Empty, true);
        Navigation.PushAsync(target);
    }

    void OnEntryFocus(object sender, FocusEventArgs e)
    {
        _vm.InputHasFocus = Username.IsFocused || Password.IsFocused;
    }

    async void OnEntryUnFocused(object sender, FocusEventArgs e)
    {
        // The 300 ms wait gives focus time to reach the other entry, so moving between Username
        // and Password does not briefly set the flag to false.
        await Task.Delay(300);
        _vm.InputHasFocus = Username.IsFocused || Password.IsFocused;
    }
}

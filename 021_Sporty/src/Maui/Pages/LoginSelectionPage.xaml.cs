/*
 * Resolves its view model from the global service locator, sets the requested login target on it,
 * binds it as the page's context, and passes appearing events to it.
 */
using GarmeRen.Abstractions;
using Sporty.Maui.ViewModels.Officials;
using Sporty.Shared.Utils;

namespace Sporty.Maui.Pages;

public partial class LoginSelectionPage : ContentPage
{    
    private readonly LoginSelectionViewModel _vm;

    public LoginSelectionPage(LoginTarget loginTarget)
    {
        InitializeComponent();
        StyleUtil.OfficialsNavStyle();

        _vm = CommonServiceLocator.ServiceLocator.Current.GetInstance<LoginSelectionViewModel>();
        // Set before BindingContext, so the target is already on the view model when the bindings
        // first read it.
        _vm.LoginTarget = loginTarget;
        BindingContext = _vm;
    }

    protected override void OnAppearing()
    {
        _vm.OnAppearing();
        base.OnAppearing();
    }   
}

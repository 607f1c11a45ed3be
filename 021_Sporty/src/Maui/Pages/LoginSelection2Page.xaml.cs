using CommonServiceLocator;
using GarmeRen.Abstractions;
using Sporty.Maui.ViewModels.Officials;
using Sporty.Shared.Utils;

namespace Sporty.Maui.Pages;

public partial class LoginSelection2Page : ContentPage
{
    private readonly LoginSelectionViewModel _vm;

    /// <summary>
    /// Constructor for initializing the LoginSelection2Page.
    /// </summary>
    /// <param name="loginTarget">
    /// Specifies the mode of login to present when the page appears.
    /// </param>
    public LoginSelection2Page(LoginTarget loginTarget)
    {
        InitializeComponent();
        StyleUtil.OfficialsNavStyle();
        // The view model comes from the service locator rather than the constructor, so
        // LoginTarget must be set here before binding, or the bindings would first read the view
        // model's prior target.
        _vm = ServiceLocator.Current.GetInstance<LoginSelectionViewModel>();
        _vm.LoginTarget = loginTarget;
        BindingContext = _vm;
    }

    /// <summary>
    /// Called when the page is about to appear; performs any preparation actions.
    /// </summary>
    protected override void OnAppearing()
    {
        // The view model is prepared before the base page handlers run.
        _vm.OnAppearing();
        base.OnAppearing();
    }

}

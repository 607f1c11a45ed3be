/*
 * Shows a login screen whose state and behavior live in a LoginViewModel from the service locator.
 * The page hands itself and the login target to that view model, forwards appearing and
 * disappearing to it, and opens a web page on tap.
 */
using GarmeRen.Abstractions;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Officials;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GardaRia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage, IPage
    {
        private readonly LoginViewModel _vm;

        public LoginPage(LoginTarget loginTarget)
        {
            InitializeComponent();
            StyleUtil.OfficialsNavStyle();
            _vm = CommonServiceLocator.ServiceLocator.Current.GetInstance<LoginViewModel>();
            // The view model gets the page and target before becoming the binding context, so
            // bindings see them set.
            _vm.Page = this;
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
            // Taps not carrying TappedEventArgs are ignored.
            if (!(e is TappedEventArgs evt))
            {
                return;
            }

            // The tap's command parameter, turned into text, is the first argument; the other two
            // are fixed.
            var page = new Sporty.Shared.Pages.WebPageWithAd(evt.Parameter.ToString(), "",  true) ;
            Navigation.PushAsync(page);
        }
    }
}

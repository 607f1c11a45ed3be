/*
 * Forwards username focus changes to the view model and, whenever the page disappears, raises
 * NavigatedAway with the view model's EventBag.
 */
using System;
using GarmeRen.EventsArgs;
using Sporty.Shared.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterUserPage : ContentPage
    {
        public RegisterUserPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BindingContext must hold a RegisterUserPageModel before any handler runs, or Vm is null
        /// and these calls throw.
        /// </summary>
        public RegisterUserPageModel Vm => BindingContext as RegisterUserPageModel;

        private void Username_OnFocused(object sender, FocusEventArgs e)
        {
            Vm.AutoCompleteUserName();
        }

        private async void Username_OnUnfocused(object sender, FocusEventArgs e)
        {
            await Vm.CheckUserNameAsync();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Runs on each disappearance, so subscribers may get the same bag repeatedly.
            NavigatedAway?.Invoke(this, Vm.EventBag);
        }

        public event EventHandler<EventBag> NavigatedAway;
    }
}

using GarmeRen.Models;
using GarmeRen.Models.Abstractions;
using Sporty.Shared.Core;
using Sporty.Shared.Core.Helpers;
using Sporty.Shared.Core.Helpers.Mimevo;
using Sporty.Shared.Core.Messages;
using Sporty.Shared.Models;
using Sporty.Shared.Services.Communication.IHttpServices.Teltenia;
using Sporty.Shared.Services.Localization;
using Sporty.Shared.ViewModels;
using Sporty.Shared.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

// ReSharper disable once CheckNamespace
namespace Sporty.Shared.Pages.Mimevo
{
    /// <summary>
    /// Page to present Mimevo competition member observation form upgrade rating screen.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ObservationUpgradeRatingPage : ContentPage
    {
        #region Fields
        private SportyAppMessage<bool> VisibleUpgradeRating { get; set; }
        private SportyAppMessage<UpgradeRatingResultMessage> RatingResultMessage { get; set; }
        #endregion

        /// <summary>
        /// Instatiates an instance of <see cref="ObservationUpgradeRatingPage"/>.
        /// </summary>
        /// <param name="eventId">Event in which the competition member participates.</param>
        /// <param name="observationForm">Form of the competition member.</param>
        public ObservationUpgradeRatingPage(int eventId, ObservationForm observationForm)
        {
            // These message holders are created before the XAML loads, so they already exist once
            // the page is built.
            VisibleUpgradeRating = new SportyAppMessage<bool>();
            RatingResultMessage = new SportyAppMessage<UpgradeRatingResultMessage>();

            // This builds the element tree from the XAML. Its bindings have no source until
            // BindingContext is assigned below.
            InitializeComponent();

            // Every XAML binding on this page resolves against this page model, including the
            // commands, ratings, CanSave and ShowSuccessPopup. The model gets this page's
            // Navigation so it can move between pages itself.
            BindingContext = new ObservationUpgradeRatingPageModel(this.Navigation, observationForm);
        }
    }
}

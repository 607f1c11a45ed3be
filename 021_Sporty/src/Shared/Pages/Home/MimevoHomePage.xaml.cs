using GarmeRen.Enums;
using Sporty.Shared.Converters;
using Sporty.Shared.ViewModels.Home;

namespace Sporty.Shared.Pages.Home
{

    public partial class MimevoHomePage : ContentPage
    {
        /// <summary>
        /// Code-behind only builds the XAML tree; header, carousel and tile taps all come from the
        /// bound MimevoHomePageModel.
        /// </summary>
        public MimevoHomePage()
        {
            try
            {                
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error initializing MimevoHomePage: " + ex.Message);
                // Alert is fire-and-forget; the constructor cannot await it, so the page still
                // returns half-built.
                DisplayAlert("Initialization Error", ex.Message, "OK");
            }
        }
    }
}

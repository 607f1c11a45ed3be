/*
 * Code-behind for another reusable Xamarin.Forms view whose whole layout is defined in compiled
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using GarmeRen.Services;
using Sporty.Api.Mimevo.Models;
using Sporty.Api.Speedway.Models;

namespace Sporty.Shared.Views.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderVehicleDetail : ContentView
    {
        public HeaderVehicleDetail()
        {
            // Builds the XAML-declared child elements; any setup added here must follow it.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a reusable Xamarin.Forms view whose layout comes from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using GarmeRen.Services;
using Sporty.Api.Mimevo.Models;
using Sporty.Api.Speedway.Models;
using Autofac.Core;

namespace Sporty.Shared.Views.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderLicenceDetail : ContentView
    {
        public HeaderLicenceDetail()
        {
            // Creates the elements declared in the XAML; named elements stay null until it runs.
            InitializeComponent();
        }
    }
}

/*
 * Shows one location on a map: the constructor stores the coordinates and title, and each time the
 * page appears it waits half a second, then replaces the page content with a map centred there and
 * one pin labelled with the title.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapPage
    {
        private readonly double _lat;
        private readonly double _lng;

        public MapPage(string title, double lat, double lng)
        {
            _lat = lat;
            _lng = lng;
            InitializeComponent();
            Title = title;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await Task.Delay(500);
            
            var pin = new Pin { Label = Title, Position = new Position(_lat, _lng) };
            // The view spans a 0.3-mile radius around the stored point.
            var map = new Map(MapSpan.FromCenterAndRadius(new Position(_lat, _lng), Distance.FromMiles(0.3)))
            {
                IsShowingUser  = false,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Pins =
                {
                    pin
                }
            };
            // Every appearance builds a new map and pin.
            Content = new StackLayout { Spacing = 0, Children = { map } };
        }
    }
}

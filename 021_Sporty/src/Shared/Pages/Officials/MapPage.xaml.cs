/*
 * Shows a map centred on the given coordinates, with one pin labelled with the page title. The
 * coordinates are stored by the constructor and used in OnAppearing, which builds a new map after
 * a half-second wait. It then replaces the page content, so this happens again on every
 * appearance.
 */
using Map = Microsoft.Maui.Controls.Maps.Map;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Maps;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MapPage : ContentPage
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

        // Until this wait ends, the page shows whatever content InitializeComponent set up.
        await Task.Delay(500);
        
        var position = new Location(_lat, _lng);
            
        var pin = new Pin
        {
            Label = Title,
            Location = position
        };

        // A radius of 0.3 miles around the pin sets the initial zoom level.
        var map = new Map(MapSpan.FromCenterAndRadius(position, Distance.FromMiles(0.3)))
        {
            IsShowingUser = false,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Pins = { pin }
        };
            
        Content = new StackLayout
        {
            Spacing = 0,
            Children = { map }
        };
    }
}

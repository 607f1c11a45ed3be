// Stand-in for Microsoft.Maui.Controls.Maps' Map and Pin: a map view holding its region and pins.
using System.Collections.ObjectModel;
using Microsoft.Maui.Maps;

namespace Microsoft.Maui.Controls.Maps;

public class Pin : Element
{
    public string Label { get; set; }
    public string Address { get; set; }
    public Location Location { get; set; }
}

public class Map : View
{
    public Map(MapSpan region)
    {
        VisibleRegion = region;
    }

    public MapSpan VisibleRegion { get; private set; }
    public bool IsShowingUser { get; set; }
    public IList<Pin> Pins { get; } = new ObservableCollection<Pin>();
}

/*
 * A content view exposes a text colour, white by default, and raises a change notification
 * whenever a different colour is assigned.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Sporty.Shared.Views.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HeaderVehicleDetail : ContentView
{
    private Color _textColour = Colors.White;
    
    public HeaderVehicleDetail()
    {
        InitializeComponent();
    }

    public Color TextColour
    {
        get => _textColour;
        set
        {
            // Equal colours return early, so bindings see no redundant change.
            if (Equals(_textColour, value))
                return;
        
            _textColour = value;
            // The caller's name is passed implicitly, so listeners see TextColour change.
            OnPropertyChanged();
        }
    }
}

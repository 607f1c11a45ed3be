/*
 * A MAUI content page whose compiled XAML layout loads on construction.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DamageSummaryPage : ContentPage
{
    public DamageSummaryPage()
    {
        // Builds the XAML-declared controls; named elements stay null until this runs.
        InitializeComponent();
    }
}

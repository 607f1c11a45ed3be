/*
 * Gives the page a parameterless constructor that only builds its XAML-defined content.
 */
using Mapster;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Api.Officials;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ViewScorePage : ContentPage
{
    public ViewScorePage()
    {
        // Creates the XAML-declared controls, so it must run before any code uses them.
        InitializeComponent();
    }
}

/*
 * Declares a MAUI page whose XAML markup is compiled and loaded by a parameterless constructor.
 */
using Microsoft.Maui.Controls.Xaml;
using Sporty.Api.Officials;
using Sporty.Applications;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ViewScorePage : ContentPage
{
    public ViewScorePage()
    {
        // Builds the XAML-defined element tree; named elements stay unset until this call runs.
        InitializeComponent();
    }
}

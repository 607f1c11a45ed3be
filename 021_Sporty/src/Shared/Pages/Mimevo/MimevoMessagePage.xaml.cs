using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MimevoMessagePage : ContentPage
{
    /// <summary>
    /// Callers must set BindingContext to an MimevoMessagePageModel, which the XAML bindings expect.
    /// </summary>
    public MimevoMessagePage()
    {
        InitializeComponent();
    }
}

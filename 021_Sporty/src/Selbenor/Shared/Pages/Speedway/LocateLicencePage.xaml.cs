using Selbenor.Shared.ViewModels;
using Selbenor.Shared.ViewModels.Speedway;

namespace Selbenor.Shared.Pages.Speedway;

public partial class LocateLicencePage : ContentPage
{
    /// <summary>
    /// Builds the XAML layout; its compiled bindings expect a LocateLicencePageModel
    /// BindingContext.
    /// </summary>
    public LocateLicencePage() => InitializeComponent();
}

/*
 * Page code-behind that only builds its layout from XAML.
 */
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Pages.Speedway;

public partial class LocateLicencePage : ContentPage
{
    /// <summary>
    /// Without InitializeComponent, the XAML-declared elements are never created.
    /// </summary>
    public LocateLicencePage() => InitializeComponent();
}

/*
 * Constructs the page by loading the layout declared in its XAML markup.
 */
namespace Sporty.Shared.Pages.Speedway;

public partial class DamageSummaryPage
{
    public DamageSummaryPage()
    {
        // Runs first so that named controls exist before any later use.
        InitializeComponent();
    }
}

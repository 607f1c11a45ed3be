/*
 * Code-behind for a MAUI content page whose layout comes from XAML.
 */
using Sporty.Maui.ViewModels.Officials;

namespace Sporty.Maui.Pages.Officials;

public partial class FixtureReportAnswerPage : ContentPage
{
    public FixtureReportAnswerPage()
    {
        // Creates the controls declared in the page's XAML markup.
        InitializeComponent();
    }
}

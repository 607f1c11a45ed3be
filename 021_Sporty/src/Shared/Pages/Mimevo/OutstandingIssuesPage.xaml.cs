/*
 * A MAUI content page whose constructor only loads its XAML-declared layout.
 */
using Microsoft.Maui.Controls;
using Sporty.Application.Extensions;
using Sporty.Shared.Views.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class OutstandingIssuesPage : ContentPage
{
    public OutstandingIssuesPage()
    {
        // Builds the controls declared in the page's XAML markup.
        InitializeComponent();
    }
}

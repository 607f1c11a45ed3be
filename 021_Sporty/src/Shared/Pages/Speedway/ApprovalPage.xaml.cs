/*
 * Page code-behind whose constructor only builds the layout from its paired XAML.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;

namespace Sporty.Shared.Pages.Speedway;

public partial class ApprovalPage : ContentPage
{
    public ApprovalPage()
    {
        // Must run first so elements named in the XAML exist before use.
        InitializeComponent();

    }

}

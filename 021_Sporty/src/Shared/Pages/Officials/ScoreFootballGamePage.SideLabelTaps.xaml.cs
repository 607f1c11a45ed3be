/*
 * Handles taps on the football scoring page's home and away labels by setting the current page
 * model's two active-side flags as a pair, so the tapped side becomes active and the other
 * inactive.
 */
using System;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using Microsoft.Maui.Controls;
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreFootballGamePage : ContentPage
{
    private async void OnHomeLabelTapped(object? sender, EventArgs e)
    {
        // Async void handlers have no caller to observe exceptions, so failures are caught here
        // and shown to the user.
        try
        {
            ViewModelContext.CurrentPageModel.IsHomeActive = true;
            ViewModelContext.CurrentPageModel.IsAwayActive = false;
        }
        catch (Exception ex)
        {
            await ViewModelContext.CurrentPageModel.PromptUserErrorAsync(ex);
        }
    }
    
    private async void OnAwayLabelTapped(object? sender, EventArgs e)
    {
        try
        {
            ViewModelContext.CurrentPageModel.IsHomeActive = false;
            ViewModelContext.CurrentPageModel.IsAwayActive = true;
        }
        catch (Exception ex)
        {
            await ViewModelContext.CurrentPageModel.PromptUserErrorAsync(ex);
        }
    }
}

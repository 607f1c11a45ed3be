/*
 * Code-behind for a registration page that passes username focus changes to its bound view model
 * and, when the page disappears, raises NavigatedAway with that view model's EventBag.
 */
using System;
using Microsoft.Maui.Controls;
using GarmeRen.EventsArgs;
using Sporty.Shared.ViewModels;

namespace Sporty.Shared.Pages;

public partial class RegisterUserPage : ContentPage
{
    public event EventHandler<EventBag> NavigatedAway;

    public RegisterUserPage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Null when BindingContext is not a RegisterUserPageModel.
    /// </summary>
    public RegisterUserPageModel Vm => BindingContext as RegisterUserPageModel;

    private void Username_OnFocused(object sender, FocusEventArgs e)
    {
        Vm.AutoCompleteUserName();
    }

    
    private async void Username_OnUnfocused(object sender, FocusEventArgs e)
    {
        // The exception is caught here because an async void handler has no caller to receive it.
        try
        {
            await Vm.CheckUserNameAsync();
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        NavigatedAway?.Invoke(this, Vm.EventBag);
    }
}

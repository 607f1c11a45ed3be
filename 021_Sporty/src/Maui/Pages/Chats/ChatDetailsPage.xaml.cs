/*
 * Code-behind for a team chat page, which builds its view model from the given TeamChat and uses
 * it as the binding context. Its handlers turn scrolling, long presses, taps and typing into
 * view-model state changes or commands. OnAppearing subscribes to the view model's message-added
 * event and sets Android soft input to resize before loading. OnDisappearing reverses both steps
 * and then unloads, so the two methods must stay paired.
 */
using System;
using CommonServiceLocator;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Application.Interfaces;
using Sporty.Maui.Models;
using Sporty.Maui.ViewModels.Chats;
using Sporty.Shared.Pages;
using Sporty.Shared.Utils;
using Humanizer;
using Mapster;
using Application = Microsoft.Maui.Controls.Application;

namespace Sporty.Maui.Pages.Chats;

public partial class ChatDetails : ContentPage
{
    public readonly ChatDetailsPageViewModel Vm;
    private readonly IDeviceHelpers _deviceHelpers;

    public ChatDetails(TeamChat teamChat)
    {
        InitializeComponent();  
        StyleUtil.OfficialsNavStyle();
        Vm = new ChatDetailsPageViewModel(teamChat);
        BindingContext = Vm;
        _deviceHelpers = ServiceLocator.Current.GetInstance<IDeviceHelpers>();
    }

    public void MessagesScrolled(object sender, ScrolledEventArgs scrolledEventArgs)
    {
        var viewHeight = MessagesScrollView.Height;
        var contentHeight = MessagesScrollView.ContentSize.Height;

        // Loads more once the visible bottom is within 100 units of the content end: with a view
        // height of 600 and content of 2000, this fires when ScrollY reaches 1300.
        if (MessagesScrollView.ScrollY + viewHeight >= contentHeight - 100)
        {
            // The flags stop a second load while one is running, and stop loads once nothing is
            // left.
            if( !Vm.LoadingMoreMessages && Vm.MoreMessagesToLoad )
            {
                Vm.LoadMoreMessagesCommand.Execute(null);    
            }
        }
    }

    public void MessagesLongPressed(object sender, ItemLongPressedEventArgs args)
    {
        Vm.MessageIdForReaction = args.Id;
        Vm.ReactionsPopupShown = true;

        // The press's Y position becomes top padding, so the reactions layout opens level with the
        // pressed message.
        var paddingTop = args.Y;

        ReactionsLayout.Padding = new Thickness
        {
            Top = paddingTop
        };
    }

    private void MessageReactionsClicked(object sender, ReactionsClickedEventArgs args)
    {
        Vm.InitialiseReactionsToView(args);
        Vm.ViewReactionsPopupShown = true;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // Removed again in OnDisappearing, so repeated appearances don't attach the handler more
        // than once.
        Vm.MessageAddedEvent += OnMessagedAdded;
        Microsoft.Maui.ApplicationModel.Platform.CurrentActivity?.Window?
            .SetSoftInputMode(Android.Views.SoftInput.AdjustResize);

        await Vm.Load();
    }
    
    protected override async void OnDisappearing()
    {
        Microsoft.Maui.ApplicationModel.Platform.CurrentActivity?.Window?
            .SetSoftInputMode(Android.Views.SoftInput.AdjustPan);

        Vm.MessageAddedEvent -= OnMessagedAdded;
        await Vm.Unload();
    }

    private void OnMessagedAdded(object sender, EventArgs e)
    {
        // Each added message scrolls the view back to offset (0,0), run on the main thread because
        // the event may come from elsewhere.
        _deviceHelpers.BeginInvokeOnMainThread(async () => { await MessagesScrollView.ScrollToAsync(0, 0, true);});
    }

    private void MessageInput_TextChanged(object sender, TextChangedEventArgs e)
    {
        // Above two characters, the minimum width only ratchets up to the frame's current width,
        // so the frame never shrinks while typing. At two or fewer, -1 clears the minimum.
        if( MessageInput.Text.Length > 2)
        {
            if( MessageFrame.MinimumWidthRequest < MessageFrame.Width )
            {
                MessageFrame.MinimumWidthRequest = MessageFrame.Width;
            }
        }
        else
        {
            MessageFrame.MinimumWidthRequest = -1;
        }
    }

    private void SendButton_OnClicked(object sender, EventArgs e)
    {
        // Text is captured before clearing, so the sent value is what was typed.
        string message = MessageInput.Text;
        MessageInput.Text = string.Empty;
        
        _deviceHelpers.BeginInvokeOnMainThread(() => { Vm.OnMessageCompleted(message); });
    }

    private void MessageInput_OnFocused(object sender, FocusEventArgs e)
    {
        MessageInput.Placeholder = $"Type a message...";
    }

    private void MessageInput_OnUnfocused(object sender, FocusEventArgs e)
    {
        MessageInput.Placeholder = "Message";
    }

    private void AbsoluteLayout_OnTapped(object sender, TappedEventArgs tappedEventArgs)
    {
        // Tapping the overlay clears the selected message and hides the reactions popup.
        Vm.MessageIdForReaction = null;
        Vm.ReactionsPopupShown = false;
    }

    private void Chat2TeamLink_Tapped(object sender, TappedEventArgs e)
    {
        if (e == null)
        {
            return;
        }

        // The tap parameter, if any, is passed as a string to the pushed web page; null arguments
        // navigate nowhere.
        var s = e.Parameter?.ToString();
        
        var page = new WebPageWithAd(s, "", true);

        Navigation.PushAsync(page);
    }
}

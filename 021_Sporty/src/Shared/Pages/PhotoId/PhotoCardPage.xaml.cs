/*
 * Shows a set of photo cards in a carousel in landscape, keeping the carousel position and the
 * view model's current index in step in both directions. The constructor resolves services and
 * sets a new PhotoCardPageModel as binding context. OnAppearing subscribes to CardChanged, forces
 * landscape, waits, then rebuilds PhotoCards; OnDisappearing undoes the subscription and restores
 * portrait. A tap opens an action sheet with options to go back, add another card or clear the
 * current one.
 */
using System.Collections.ObjectModel;
using Acr.UserDialogs;
using CommonServiceLocator;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Factories;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.PhotoId;


namespace Sporty.Shared.Pages.PhotoId;

public partial class PhotoCardPage : ContentPage, IRotation
{
    private readonly PhotoCardPageModel _vm;
    private readonly IPageFactory _pageFactory;
    private readonly INavigationService _navigationService;
    
    public bool ForceLandscape => _vm.ForceLandscape;

    public PhotoCardPage(PhotoCard[] photoCards)
    {
        InitializeComponent();
        NavigationPage.SetHasNavigationBar(this, false);
        var headerColour = StyleUtil.GetColour("Primary");
        // Only when the primary colour is exactly this value does the header switch to DimGray;
        // any other colour is used unchanged.
        if (headerColour.ToArgbHex() == "#D9D9D9")
        {
            headerColour = Colors.DimGray;
        }
        // Stored as a page resource so the XAML can refer to it by key.
        this.Resources["HeaderColour"] = headerColour;
        _pageFactory =
            ServiceLocator.Current.GetInstance<IPageFactory>();
        _navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
        _vm = new PhotoCardPageModel(photoCards);
        BindingContext = _vm;
    }

    private void VmOnCardChanged(object sender, int e)
    {
        PhotoCardCarousel.Position = e;
    }

    private bool _allowLandscape;
    public bool AllowLandscape
    {
        get => _allowLandscape;
        set
        {
            if (_allowLandscape == value) return;
            _allowLandscape = value;
            OnPropertyChanged();
        }
    }

    protected override async void OnAppearing()
    {
        #pragma warning disable MVVMTK0062
        // Attached here and detached in OnDisappearing, so repeated appearances never stack
        // duplicate handlers.
        _vm.CardChanged += VmOnCardChanged;
        #pragma warning restore MVVMTK0062
       
        var orientationHandler = ServiceLocator.Current.GetInstance<IOrientationHandler>();
        orientationHandler.ForceLandscape();
        await Task.Delay(500);
        // A new collection with the same items replaces the old one after the 500 ms delay, so the
        // carousel rebinds its whole list after the landscape request.
        _vm.PhotoCards = new ObservableCollection<PhotoCardModel>(_vm.PhotoCards);
    }

    protected override void OnDisappearing()
    {
        #pragma warning disable MVVMTK0062
        _vm.CardChanged -= VmOnCardChanged;
        #pragma warning restore MVVMTK0062
       
        var orientationHandler = ServiceLocator.Current.GetInstance<IOrientationHandler>();
        orientationHandler.ForcePortrait();
    }

    private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
    {
        var actionSheet = new ActionSheetConfig();
        actionSheet.Options.Add(new ActionSheetOption("Go to home screen", () =>
        {
            Navigation.PopAsync();
        }));
        actionSheet.Options.Add(new ActionSheetOption("Add another PhotoCard", async () =>
        {
            var photoCardPage = new Search();
            await _navigationService.PushAsync(photoCardPage, false, true);
            // Removes the page beneath the newly pushed search page from the navigation stack.
            _navigationService.RemovePageUnderCurrent();
        }));
        actionSheet.Options.Add(new ActionSheetOption("Clear", async () => { await _vm.DeleteCurrentCardAsync(); }));
        UserDialogs.Instance.ActionSheet(actionSheet);
    }

    private void PhotoCardCarousel_OnPositionSelected(object sender, PositionChangedEventArgs e)
    {
        // Sends the user's swipe to the view model; VmOnCardChanged handles the reverse direction.
        _vm.CurrentIndex = e.CurrentPosition;
    }
}

/*
 * Keeps a photo card carousel and its view model in step: the view model's CardChanged event moves
 * the carousel, and swipes write the position back to CurrentIndex. The handler is attached on
 * appearing and detached on disappearing, so a hidden page stops reacting.
 */
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.PhotoId;

namespace Sporty.Shared.Pages.PhotoId;

public partial class CydeLiaPhotoCardPage : ContentPage, IRotation
{
    public CydeLiaPhotoCardPage()
    {
        InitializeComponent();
    }


    bool allowLandscape;
    public bool AllowLandscape
    {
        get { return allowLandscape; }
        set
        {
            // Notifies only on a real change, so setting the same value twice raises one event.
            if (allowLandscape != value)
            {
                allowLandscape = value;
                OnPropertyChanged(nameof(AllowLandscape));
            }
        }
    }

    public bool ForceLandscape => Vm.ForceLandscape;

    private CydeLiaPhotoCardPageModel? Vm => BindingContext as CydeLiaPhotoCardPageModel;

    private void VmOnCardChanged(object? sender, int e)
    {
        PhotoCardCarousel.Position = e;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        Vm.CardChanged += VmOnCardChanged;
        // After a half-second pause, PhotoCards is replaced by a new collection holding the same
        // items in order.
        await Task.Delay(500);
        Vm.PhotoCards = new System.Collections.ObjectModel.ObservableCollection<Models.PhotoCardCustomOrgModel>(Vm.PhotoCards);
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        Vm.CardChanged -= VmOnCardChanged;
    }

    private void PhotoCardCarousel_OnPositionChanged(object? sender, PositionChangedEventArgs e)
    {
        Vm.CurrentIndex = e.CurrentPosition;
    }
}

/*
 * Keeps a photo carousel and its view model in step both ways: the view model's CardChanged event
 * moves the carousel, and carousel swipes write CurrentIndex back. The event is subscribed only
 * while the page is shown. Landscape flags are exposed for rotation handling.
 */
using Sporty.Controls;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.PhotoId;

namespace Sporty.Shared.Pages.PhotoId;

public partial class ZalvoNexPhotoCardPage : ContentPage, IRotation
{
    
    /// <summary>
    /// Null when BindingContext is another type; members below use it unchecked.
    /// </summary>
    private ZalvoNexPhotoCardPageModel Vm => BindingContext as ZalvoNexPhotoCardPageModel;

    
    private bool _allowLandscape;
    
    
    public ZalvoNexPhotoCardPage()
    {
        InitializeComponent();
    }
    
    public bool AllowLandscape
    {
        get => _allowLandscape;
        set
        {
            // Unchanged values raise no PropertyChanged.
            if (_allowLandscape == value) return;
            _allowLandscape = value;
           
            OnPropertyChanged(nameof(AllowLandscape));
        }
    }

    public bool ForceLandscape => Vm.ForceLandscape;
    
    private void VmOnCardChanged(object sender, int e)
    {
        PhotoCardCarousel.Position = e;
    }


    protected override async void OnAppearing()
    {
        base.OnAppearing();
        Vm.CardChanged += VmOnCardChanged;
        
        await Task.Delay(500);
        // After a 500 ms pause, PhotoCards is replaced by a new collection holding the same items,
        // so bindings receive a new instance.
        Vm.PhotoCards = new System.Collections.ObjectModel.ObservableCollection<Models.PhotoCardCustomOrgModel>(Vm.PhotoCards);
        
    }



    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Unsubscribing stops the view model from moving a hidden page's carousel.
        Vm.CardChanged -= VmOnCardChanged;
    }

    private void PhotoCardCarousel_OnPositionChanged(object sender, PositionChangedEventArgs e)
    {
        Vm.CurrentIndex = e.CurrentPosition;
    }
}

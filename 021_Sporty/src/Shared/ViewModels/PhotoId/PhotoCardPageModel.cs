/*
 * Backs a photo card carousel: the given cards are wrapped newest first (highest Id first), and
 * CurrentIndex picks the one shown. Previous and next only raise CardChanged with the target
 * index, leaving the view to move there, and do nothing when there is a single card. Deleting
 * removes the card from storage and from the list, returns to the first card, and leaves the page
 * once none remain.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Extensions;
using Sporty.Shared.Models;

namespace Sporty.Shared.ViewModels.PhotoId;

/// <summary>
/// The generic photo card carousel (PhotoCardPage): the stored cards of the organisation, newest first.
/// </summary>
public class PhotoCardPageModel : BasePageModel
{
    private int _currentIndex;
    private ObservableCollection<PhotoCardModel> _photoCards;

    public PhotoCardPageModel(PhotoCard[] photoCards)
    {
        // Cards with Ids 3, 9 and 5 are listed as 9, 5, 3.
        _photoCards = new ObservableCollection<PhotoCardModel>(photoCards.OrderByDescending(x => x.Id).Select(x => new PhotoCardModel(x)));
    }

    public event EventHandler<int> CardChanged;

    public bool ForceLandscape => true;

    public ObservableCollection<PhotoCardModel> PhotoCards
    {
        get => _photoCards;
        set
        {
            if (Equals(_photoCards, value)) return;
            _photoCards = value;
            OnPropertyChanged();
            OnPropertyChanged(nameof(HasMultiple));
            OnPropertyChanged(nameof(CurrentPhotoCard));
        }
    }

    public int CurrentIndex
    {
        get => _currentIndex;
        set
        {
            if (_currentIndex == value) return;
            _currentIndex = value;
            OnPropertyChanged();
            OnPropertyChanged(nameof(CurrentPhotoCard));
        }
    }

    /// <summary>
    /// Null when the index is past the end, e.g. on an empty list.
    /// </summary>
    public PhotoCardModel CurrentPhotoCard => PhotoCards.ElementAtOrDefault(CurrentIndex);

    public bool HasMultiple => PhotoCards.Count > 1;

    public ICommand PreviousCard => new Command(() =>
    {
        if (!HasMultiple) return;
        CardChanged?.Invoke(this, PhotoCards.LoopedPrevious(CurrentIndex).index);
    });

    public ICommand NextCard => new Command(() =>
    {
        if (!HasMultiple) return;
        CardChanged?.Invoke(this, PhotoCards.LoopedNext(CurrentIndex).index);
    });

    public async Task DeleteCurrentCardAsync()
    {
        PhotoCards[CurrentIndex].Delete();
        PhotoCards.RemoveAt(CurrentIndex);
        // When CurrentIndex is already 0 this raises nothing, which is why the two properties are
        // raised explicitly at the end.
        CurrentIndex = 0;
        if (PhotoCards.Count == 0)
        {
            await NavigationService.PopAsync();
        }
        else
        {
            CardChanged?.Invoke(this, 0);
        }

        OnPropertyChanged(nameof(HasMultiple));
        OnPropertyChanged(nameof(CurrentPhotoCard));
    }
}

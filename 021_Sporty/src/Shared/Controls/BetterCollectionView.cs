/*
 * Adds a DisableScroll flag to CollectionView that raises PropertyChanged, named through
 * CallerMemberName, only when its value actually changes.
 */
namespace Sporty.Shared.Controls;

public class BetterCollectionView : CollectionView
{
    private bool _disableScroll;

    public bool DisableScroll
    {
        get =>_disableScroll;
        set
        {
            if (_disableScroll == value)
            {
                return;
            }

            _disableScroll = value;
            OnPropertyChanged();
        }
    }
}

/*
 * Holds a static game event together with a home and an away score. Each setter raises a
 * property-changed notification only when the new value differs from the stored one.
 */
using GarmeRen.Models;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Models;

public class HomeAwayPointEvent : BindableModel
{
    private int _awayScore;

    private int _homeScore;

    private StaticGameEvent _gameEvent;

    public StaticGameEvent GameEvent
    {
        get => _gameEvent;
        set
        {
            // The static Equals also accepts null on either side, so assigning null over null
            // raises nothing.
            if (Equals(_gameEvent, value)) return;
            _gameEvent = value;
            OnPropertyChanged();
        }
    }

    public int HomeScore
    {
        get => _homeScore;
        set
        {
            if (_homeScore == value) return;
            _homeScore = value;
            OnPropertyChanged();
        }
    }

    public int AwayScore
    {
        get => _awayScore;
        set
        {
            if (_awayScore == value) return;
            _awayScore = value;
            OnPropertyChanged();
        }
    }
}

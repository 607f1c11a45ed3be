/*
 * A bindable row for one scored point that holds the scoring side, the point, its id and the
 * minute. Each setter raises change notifications only when the value actually changes.
 */
using GarmeRen.Models;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Models
{
    public class ScoreRow : BindableModel
    {
        private TeamSide _scoringSide;
		public TeamSide ScoringSide
		{
			get => _scoringSide;
			// IsHome and IsAway are computed from the side, so they are notified here too. Without
			// that, bound views would keep showing stale flags.
			set
			{
				if (_scoringSide == value)
				{
					return;
				}

				_scoringSide = value;
				OnPropertyChanged("IsHome");
				OnPropertyChanged("IsAway");
				OnPropertyChanged("ScoringSide");
			}
		}

        private Point _point;
		public Point Point
		{
			get => _point;
			set
			{
				// object.Equals uses Point's own equality or reference identity, and it treats two
				// nulls as equal, so setting null twice raises nothing.
				if (object.Equals(_point, value))
				{
					return;
				}

				_point = value;
				OnPropertyChanged("Point");
			}
		}

        private int _pointId;
		public int PointId
		{
			get => _pointId;
			set
			{
				if (_pointId == value)
				{
					return;
				}

				_pointId = value;
				OnPropertyChanged("PointId");
			}
		}
		public bool IsHome => ScoringSide == TeamSide.Home;

		public bool IsAway => ScoringSide == TeamSide.Away;

        private int _gameEventMinute;
		public int GameEventMinute
		{
			get => _gameEventMinute;
			set
			{
				if (_gameEventMinute == value)
				{
					return;
				}

				_gameEventMinute = value;
				OnPropertyChanged("GameEventMinute");
			}
		}
    }
}

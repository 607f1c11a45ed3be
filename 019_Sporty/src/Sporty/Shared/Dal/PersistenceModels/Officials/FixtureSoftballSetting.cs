/*
 * Holds the persisted softball scoreboard state for one fixture, keyed by FixtureId through the
 * SQLite PrimaryKey attribute. Each setter returns early when the value is unchanged; otherwise it
 * stores the value and raises change notifications for the property and for every computed
 * property that reads it. A bound view can then refresh the ball and strike indicators, the inning
 * label and the active side from the raw counts.
 */
using SQLite;
using GarmeRen.Models;
using GarmeRen.Officials;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class FixtureSoftballSetting : BindableModel
    {
        private int _fixtureId;
        [PrimaryKey]
        public int FixtureId
        {
            get => _fixtureId;
            set
            {
                if (_fixtureId == value) return;
                _fixtureId = value;
                OnPropertyChanged(nameof(FixtureId));
            }
        }

        private int _balls;
        public int Balls
        {
            get => _balls;
            set
            {
                // An unchanged count raises no notifications, so Ball1 to Ball3 are only
                // re-announced when the count really moves.
                if (_balls == value) return;
                _balls = value;
                OnPropertyChanged(nameof(Ball1));
                OnPropertyChanged(nameof(Ball2));
                OnPropertyChanged(nameof(Ball3));
                OnPropertyChanged(nameof(Balls));
            }
        }

        private int _strikes;
        public int Strikes
        {
            get => _strikes;
            set
            {
                if (_strikes == value) return;
                _strikes = value;
                OnPropertyChanged(nameof(Strike1));
                OnPropertyChanged(nameof(Strike2));
                OnPropertyChanged(nameof(Strikes));
            }
        }

        private int _innings;
        public int Innings
        {
            get => _innings;
            set
            {
                if (_innings == value) return;
                _innings = value;
                OnPropertyChanged(nameof(InningText));
                OnPropertyChanged(nameof(Innings));
            }
        }

        private InningState _inningState;
        public InningState InningState
        {
            get => _inningState;
            set
            {
                if (_inningState == value) return;
                _inningState = value;
                OnPropertyChanged(nameof(InningLanguage));
                OnPropertyChanged(nameof(InningText));
                OnPropertyChanged(nameof(InningState));
            }
        }

        /// <summary>
        /// Indicators light up cumulatively: Balls = 2 gives Ball1 and Ball2 true and Ball3 false,
        /// and any count of 3 or more lights all three.
        /// </summary>
        public bool Ball1 => Balls >= 1;

        public bool Ball2 => Balls >= 2;

        public bool Ball3 => Balls >= 3;

        public bool Strike1 => Strikes >= 1;

        public bool Strike2 => Strikes >= 2;

        /// <summary>
        /// Only the default InningState reads as "TOP" and any other value reads as "BOT".
        /// </summary>
        public string InningLanguage => InningState != default(InningState) ? "BOT" : "TOP";
        /// <summary>
        /// For example, Innings = 3 with a non-default InningState gives "3 BOT".
        /// </summary>
        public string InningText => $"{Innings} {InningLanguage}";

        /// <summary>
        /// Has no field of its own, so it changes only through IsHomeActive, whose setter raises
        /// notifications for both sides.
        /// </summary>
        public bool IsAwayActive => !IsHomeActive;

        private bool _isHomeActive;
        public bool IsHomeActive
        {
            get => _isHomeActive;
            set
            {
                if (_isHomeActive == value) return;
                _isHomeActive = value;
                OnPropertyChanged(nameof(IsAwayActive));
                OnPropertyChanged(nameof(IsHomeActive));
            }
        }
    }
}

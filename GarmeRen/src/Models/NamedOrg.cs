/*
 * Defines a fixed set of organisations as a SmartEnum keyed by numeric id. Each carries a primary
 * sport, an optional list of sports, and flags for scorer-code support and custom ads. SmartEnum
 * gathers the static instances into NamedOrg.List, which CustomAppSettingsCollection turns into
 * settings entries. Converting an instance to a string, implicitly or through ToString, gives its
 * id rather than its name.
 */
using Ardalis.SmartEnum;
using GarmeRen.General;

namespace GarmeRen.Models
{
    public sealed class NamedOrg : SmartEnum<NamedOrg>
    {
        /// <summary>
        /// Starts empty, so SportTypes falls back to the single primary sport until a list is
        /// assigned.
        /// </summary>
        private SportType[] _sportTypes = Array.Empty<SportType>();

        public static readonly NamedOrg ZalvoNex = new NamedOrg(nameof(ZalvoNex), 8789, SportType.Football);

        /// <summary>
        /// Only this instance sets HasCustomAds; its private setter can be used here because the
        /// initializer runs inside the class.
        /// </summary>
        public static readonly NamedOrg MyNetball = new NamedOrg(nameof(MyNetball), 3117, SportType.Netball) { HasCustomAds = true };
        /// <summary>
        /// The trailing true turns on scorer-code support; entries that omit it get false.
        /// </summary>
        public static readonly NamedOrg MyRugbyManager = new NamedOrg(nameof(MyRugbyManager), 17918, SportType.Rugby, true);
        public static readonly NamedOrg SouthCanterburyRugbyUnion = new NamedOrg(nameof(SouthCanterburyRugbyUnion), 2152, SportType.Rugby, true);
        public static readonly NamedOrg Magpies = new NamedOrg(nameof(Magpies), 2143, SportType.Rugby, true);
        public static readonly NamedOrg CRFU = new NamedOrg(nameof(CRFU), 10047, SportType.Rugby, true);
        public static readonly NamedOrg MidCanterbury = new NamedOrg(nameof(MidCanterbury), 8544, SportType.Rugby, true);
        /// <summary>
        /// Entries with SportType.Unknown still get a one-element SportTypes holding Unknown.
        /// </summary>
        public static readonly NamedOrg Mimevo = new NamedOrg(nameof(Mimevo), 23082, SportType.Unknown);
        public static readonly NamedOrg Ksnz = new NamedOrg(nameof(Ksnz), 15895, SportType.Unknown);
        public static readonly NamedOrg Speedway = new NamedOrg(nameof(Speedway), 14028, SportType.Unknown);
        public static readonly NamedOrg FranklinSoftball = new NamedOrg(nameof(FranklinSoftball), 22175, SportType.Softball, true);
        public static readonly NamedOrg WesternBayOfPlentySoftball = new NamedOrg(nameof(WesternBayOfPlentySoftball), 6352, SportType.Softball, true);
        public static readonly NamedOrg HawkesBaySoftball = new NamedOrg(nameof(HawkesBaySoftball), 9345, SportType.Softball, true);
        public static readonly NamedOrg CydeLia = new NamedOrg(nameof(CydeLia), 23245, SportType.Unknown, true);
        public static readonly NamedOrg MyTouchManager = new NamedOrg(nameof(MyTouchManager), 1064, SportType.Touch, true);
        public static readonly NamedOrg AucklandRugbyLeague = new NamedOrg(nameof(AucklandRugbyLeague), 1062, SportType.RugbyLeague, true);
        /// <summary>
        /// The only entry with an explicit sport list: SportTypes returns both sports, while
        /// SportType stays Football.
        /// </summary>
        public static readonly NamedOrg MyFootball = new NamedOrg(nameof(MyFootball), 14878, SportType.Football, true) { SportTypes = [SportType.Football, SportType.Futsal] };
        public static readonly NamedOrg ZenraRo = new NamedOrg(nameof(ZenraRo), 7415, SportType.Football, true);
        public static readonly NamedOrg NorthernRoversFc = new NamedOrg(nameof(NorthernRoversFc), 9535, SportType.Football, true);
        public static readonly NamedOrg AotearoaNZMaoriRugbyLeague = new NamedOrg(nameof(AotearoaNZMaoriRugbyLeague), 18032, SportType.MaoriRugbyLeague, true);
        public static readonly NamedOrg GlobalGames = new NamedOrg(nameof(GlobalGames), 16185, SportType.Unknown, true);

        public static readonly NamedOrg SelwynSportsTrust = new NamedOrg(nameof(SelwynSportsTrust), 23758, SportType.Unknown, true);
        public static readonly NamedOrg CollegeSportAuckland = new NamedOrg(nameof(CollegeSportAuckland), 19159, SportType.Unknown, true);
        public static readonly NamedOrg CollegeSportWellington = new NamedOrg(nameof(CollegeSportWellington), 18011, SportType.Unknown, true);
        public static readonly NamedOrg SchoolSportCanterbury = new NamedOrg(nameof(SchoolSportCanterbury), 18010, SportType.Unknown, true);
        public static readonly NamedOrg WaipareiraMaoriRugbyLeague = new NamedOrg(nameof(WaipareiraMaoriRugbyLeague), 25413, SportType.MaoriRugbyLeague, true);

        public NamedOrg(string name, int value, SportType sportType, bool hasScorerCodeSupport = false)
            : base(name, value)
        {
            SportType = sportType;
            HasScorerCodeSupport = hasScorerCodeSupport;
        }

        public bool HasCustomAds { get; private set; }

        public SportType SportType { get; }

        public SportType[] SportTypes
        {
            // An empty backing array yields a new one-element array on each read, so changes made
            // to that result are not kept; an assigned array is returned as it is.
            get => _sportTypes.Length is 0 ? [SportType] : _sportTypes;
            set => _sportTypes = value;
        }

        public bool HasScorerCodeSupport { get; }

        /// <summary>
        /// An entry with value 3117 prints and converts as "3117", so code that takes ids as
        /// strings can accept a NamedOrg directly.
        /// </summary>
        public override string ToString() => Value.ToString();

        public static implicit operator string(NamedOrg namedOrg) => namedOrg.Value.ToString();
    }
}

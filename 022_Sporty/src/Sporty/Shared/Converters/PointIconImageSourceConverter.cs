/*
 * Maps a game event's id to the file name of its icon image for touch, football and futsal events.
 * The id is compared with the Value of each GameEventType entry in turn, and the first match
 * returns, so if two entries ever shared a value the earlier one would win. File names come back
 * as plain strings. Several events share one icon, and an unmatched id gives null.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Enums;
using System;
using System.Globalization;

namespace Sporty.Shared.Converters
{
    public class PointIconImageSourceConverter : Xamarin.Forms.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Point p)
            {
                // Touch events: a try gets its own icon, while the sin bin and the send-off reuse
                // the shared yellow and red card icons.
                if (p.EventId == GameEventType.TouchTry.Value)
                {
                    return "TouchTry.png";
                }
                else if (p.EventId == GameEventType.TouchSinBin.Value)
                {
                    return "YellowCard.png";
                }
                else if (p.EventId == GameEventType.TouchSendOff.Value)
                {
                    return "RedCard.png";
                }
                else if (p.EventId == GameEventType.FootballGoal.Value)
                {
                    return "FootballGoal.png";
                }
                else if (p.EventId == GameEventType.FootballYellowCard.Value)
                {
                    return "YellowCard.png";
                }
                else if (p.EventId == GameEventType.FootballRedCard.Value)
                {
                    return "RedCard.png";
                }
                else if (p.EventId == GameEventType.FootballSubOff.Value)
                {
                    return "SportRedOff.png";
                }
                else if (p.EventId == GameEventType.FootballSubOn.Value)
                {
                    return "SportGreenOn.png";
                }
                else if (p.EventId == GameEventType.FootballPenalty.Value)
                {
                    return "FootballGoal.png";
                }
                else if (p.EventId == GameEventType.FutsalGoal.Value)
                {
                    return "FootballGoal.png";
                }
                else if (p.EventId == GameEventType.FutsalYellowCard.Value)
                {
                    return "YellowCard.png";
                }
                else if (p.EventId == GameEventType.FutsalRedCard.Value)
                {
                    return "RedCard.png";
                }
                else if (p.EventId == GameEventType.FutsalSubOff.Value)
                {
                    return "SportRedOff.png";
                }
                else if (p.EventId == GameEventType.FutsalSubOn.Value)
                {
                    return "SportGreenOn.png";
                }
                else if (p.EventId == GameEventType.FutsalTimeout.Value)
                {
                    return "FootballRedClock.png";
                }
                else if (p.EventId == GameEventType.FutsalTeamFoul.Value)
                {
                    return "FootballGreyFlag.png";
                }
                else if (p.EventId == GameEventType.FutsalPenalty6m.Value)
                {
                    return "FootballGoal.png";
                }
                else if (p.EventId == GameEventType.FutsalPenalty10m.Value)
                {
                    return "FootballGoal.png";
                }
            }
            // Reached for ids with no icon and for values that are not a Point, so the binding
            // receives null.
            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

/*
 * Links pairs of yellow cards given to the same player. Football and futsal yellow-card points
 * that have a player key are sorted by SystemTime and have their RelatedPointId cleared, then
 * grouped by player. In each group holding an even count of two or more, every second card points
 * back to the card before it.
 */
using System.Collections.Generic;
using System.Linq;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Enums;

namespace Sporty.Application.Utils;

public static class SecondYellowHelper
{
    public static void CheckForSecondYellowCards(this ICollection<Point> points)
    {
        var withNames = points.OrderBy(x => x.SystemTime).Where(x => !PlayerNameKey(x).IsNullOrWhiteSpace())
            .Where(x =>
                x.EventId == GameEventType.FootballYellowCard.Value ||
                x.EventId == GameEventType.FutsalYellowCard.Value).ToList();
        foreach (var point in withNames)
        {
            point.RelatedPointId = null;
        }

        var playerGroupings = withNames.GroupBy(PlayerNameKey);

        foreach (var group in playerGroupings)
        {
            if (group.Count() < 2 || group.Count() % 2 != 0)
            {
                group.Each(x => x.RelatedPointId = null);
                continue;
            }

            // With four cards A, B, C, D in time order, B links to A and D links to C; a group of
            // three links none.
            for (var i = 0; i < group.Count(); i++)
            {
                if (i % 2 != 0)
                {
                    group.ElementAt(i).RelatedPointId = group.ElementAt(i - 1).Id;
                }
            }
        }
    }

    /// <summary>
    /// Uses the member id text when MemberId is set, otherwise PlayerNumberName.
    /// </summary>
    private static string PlayerNameKey(Point point)
    {
        return point.MemberId?.ToString() ?? point.PlayerNumberName;
    }
}

/*
 * Chooses an image file name for an officials Point by comparing its EventId with a long chain of
 * GameEventType values, where the first match wins. Before any event check, the point's related
 * point is read from OfficialsRepository. If that related point is a yellow card, the
 * second-yellow icon can override the point's own icon. Any other value gives null, and
 * ConvertBack is not supported, so only one-way bindings work.
 */
using Sporty.Shared.Enums;
using Sporty.Shared.Dal.Repository;
using System.Globalization;
using Microsoft.Maui.Controls;
using System;

namespace Sporty.Shared.Converters;

public class PointIconImageSourceConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is Sporty.Shared.Dal.PersistenceModels.Officials.Point point)
        {
            // parentsRelatedId holds the related point's EventId, not an id. It is null when
            // RelatedPointId is null or when the repository returns no point, so neither
            // second-yellow check can match.
            var parentsRelatedId = point.RelatedPointId == null ? null : OfficialsRepository.Current.GetPoint((int)point.RelatedPointId)?.EventId;

            // Order decides the result because the first true test returns. The football
            // second-yellow test comes before every event check. The futsal one comes only after
            // all football checks. For example, a FootballGoal point whose related point is a
            // FutsalYellowCard gets "footballgoal.png", while a FutsalGoal point with the same
            // related point gets "second_yellow.png". Several events share one file, such as goal
            // and penalty, or sin bin and yellow card. An EventId matching nothing, say 42, falls
            // through to "mc_42.png".
            return parentsRelatedId == GameEventType.FootballYellowCard.Value ? "second_yellow.png" :

                point.EventId == GameEventType.FootballYellowCard.Value ? "yellowcard.png" :
                point.EventId == GameEventType.FootballYellowCardTemporaryDismissal.Value ? "temp_yellow.png" :
                point.EventId == GameEventType.FootballTeamOfficialYellowCard.Value ? "yellowcard.png" :
                point.EventId == GameEventType.FootballTeamOfficialRedCard.Value ? "redcard.png" :
                point.EventId == GameEventType.FootballSubOff.Value ? "sportredoff.png" :
                point.EventId == GameEventType.FootballSubOn.Value ? "sportgreenon.png" :
                point.EventId == GameEventType.FootballGoal.Value ? "footballgoal.png" :
                point.EventId == GameEventType.FootballPenalty.Value ? "footballgoal.png" :
                point.EventId == GameEventType.FootballPenaltyMiss.Value ? "mc_10.png" :
                point.EventId == GameEventType.FootballRedCard.Value ? "redcard.png" :
                parentsRelatedId == GameEventType.FutsalYellowCard.Value ? "second_yellow.png" :
                point.EventId == GameEventType.FutsalTimeout.Value ? "footballredclock.png" :
                point.EventId == GameEventType.FutsalTeamFoul.Value ? "footballgreyflag.png" :
                point.EventId == GameEventType.FutsalRedCard.Value ? "redcard.png" :
                point.EventId == GameEventType.FutsalSubOff.Value ? "sportredoff.png" :
                point.EventId == GameEventType.FutsalSubOn.Value ? "sportgreenon.png" :
                point.EventId == GameEventType.FutsalGoal.Value ? "footballgoal.png" :
                point.EventId == GameEventType.FutsalPenalty6m.Value ? "footballgoal.png" :
                point.EventId == GameEventType.FutsalPenalty10m.Value ? "footballgoal.png" :
                point.EventId == GameEventType.FutsalYellowCard.Value ? "yellowcard.png" :
                point.EventId == GameEventType.FutsalYellowCardTemporaryDismissal.Value ? "yellowcard.png" :
                point.EventId == GameEventType.FutsalTeamOfficialYellowCard.Value ? "yellowcard.png" :
                point.EventId == GameEventType.FutsalTeamOfficialRedCard.Value ? "redcard.png" :
                point.EventId == GameEventType.FootballSchoolSportYellowCard.Value ? "yellowcard.png" :
                point.EventId == GameEventType.FootballSchoolSportSubOff.Value ? "sportredoff.png" :
                point.EventId == GameEventType.FootballSchoolSportSubOn.Value ? "sportgreenon.png" :
                point.EventId == GameEventType.FootballSchoolSportGoal.Value ? "footballgoal.png" :
                point.EventId == GameEventType.FootballSchoolSportPenalty.Value ? "footballgoal.png" :
                point.EventId == GameEventType.FootballSchoolSportRedCard.Value ? "redcard.png" :

                point.EventId == GameEventType.FutsalSchoolSportTimeout.Value ? "footballredclock.png" :
                point.EventId == GameEventType.FutsalSchoolSportTeamFoul.Value ? "footballgreyflag.png" :
                point.EventId == GameEventType.FutsalSchoolSportRedCard.Value ? "redcard.png" :
                point.EventId == GameEventType.FutsalSchoolSportSubOff.Value ? "sportredoff.png" :
                point.EventId == GameEventType.FutsalSchoolSportSubOn.Value ? "sportgreenon.png" :
                point.EventId == GameEventType.FutsalSchoolSportGoal.Value ? "footballgoal.png" :
                point.EventId == GameEventType.FutsalSchoolSportYellowCard.Value ? "yellowcard.png" :

                point.EventId == GameEventType.TouchTry.Value ? "touchtry.png" :
                point.EventId == GameEventType.TouchSinBin.Value ? "yellowcard.png" :
                point.EventId == GameEventType.TouchSendOff.Value ? "redcard.png" :
                point.EventId == GameEventType.TouchSchoolSportTry.Value ? "touchtry.png" :
                point.EventId == GameEventType.TouchSchoolSportSinBin.Value ? "yellowcard.png" :
                point.EventId == GameEventType.TouchSchoolSportSendOff.Value ? "redcard.png" :

                point.EventId == GameEventType.GenericPoint.Value ? "star.png" :

                $"mc_{point.EventId}.png";
        }

        // Null and any non-Point value reach here, so the bound image gets no source.
        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Throws on any write-back, so the binding must stay one-way.
        throw new NotImplementedException();
    }
}

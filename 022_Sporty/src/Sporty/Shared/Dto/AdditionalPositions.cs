/*
 * Keeps a list of extra-position entries and looks them up by member ID, using the first match.
 * The string lookups turn a missing entry or a null position into an empty string, so callers can
 * show the result without null checks. Get instead returns null when no entry matches.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Mapster;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Dto
{
    public class AdditionalPositions: List<AdditionalPositionDto>
    {



        public string Position1(int memberId)
        {
          
            var position = this.FirstOrDefault(x => x.MemberId == memberId);

            if (position != null)
                return position.AdditionalPosition1 ?? string.Empty;

            return string.Empty;
        }

        public string Position1ForApi(int memberId)
        {

            var position = this.FirstOrDefault(x => x.MemberId == memberId);

            if (position != null && position.AdditionalPosition1 != null)
            {
               // Only a RugbyLeagueLineup record adds its position number: number 9 with position
               // X gives "9:X". Any other record type, or no record, gives the bare position.
               if (position.LineUpRecord is RugbyLeagueLineup p)
               {
                   return $"{p.PositionNumber}:{position.AdditionalPosition1}";
               }

               return position.AdditionalPosition1;
            }

                

            return string.Empty;

        }

        public AdditionalPositionDto Get(int memberId)
        {
            return this.FirstOrDefault(x => x.MemberId == memberId);
        }

        public string Position2(int memberId)
        {
            var position = this.FirstOrDefault(x => x.MemberId == memberId);

            if (position != null)
                return position.AdditionalPosition2 ?? string.Empty;

            return string.Empty;
        }

        
    }
}

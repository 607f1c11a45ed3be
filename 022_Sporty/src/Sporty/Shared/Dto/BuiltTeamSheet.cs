/*
 * Holds when a team sheet was submitted, if it was, and which user submitted it.
 */
using System;

namespace Sporty.Shared.Dto
{
    public class BuiltTeamSheet
    {
        public DateTime? SubmissionTime
        {
            get;
            set;
        }

        public string SubmittedByUserName
        {
            get;
            set;
        }
    }
}

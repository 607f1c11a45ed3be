/*
 * Plain sign-in data: a list of class names and a list of registrants. Each registrant has a
 * person id, names, photo URL, class, and flags for requested observation and signed in. Both
 * lists are null until assigned.
 */
using System.Collections.Generic;

namespace Sporty.Api.Mimevo.Response;

public class MotorsportMeetSignInDetailsResponse
{
    public List<string> Classes { get; set; }

    public List<Registrant> Registrants { get; set; }

    public class Registrant
    {
        public int PersonId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string PhotoUrl { get; set; }

        public string Class { get; set; }

        public bool RequestedObservation { get; set; }

        public bool SignedIn { get; set; }
    }
}

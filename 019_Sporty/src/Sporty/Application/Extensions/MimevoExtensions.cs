/*
 * Reports whether any licence has a position that is not expired; null or empty arrays and
 * licences without positions yield false.
 */
using Sporty.Api.Mimevo.Response;

namespace Sporty.Application.Extensions;

public static class MimevoExtensions
{
    public static bool AtLeastOneNotExpired(this LicenceResponse[] licenses)
    {
        if (licenses == null || licenses.Length == 0)
        {
            return false;
        }

        return licenses.Where(x => x.Positions != null).Any(x => x.Positions.Any(y => !y.IsExpired));
    }
}

/*
 * Builds a Flurl request for a URL, adding the stored bearer token when one exists and no token
 * otherwise.
 */
using Flurl;
using Flurl.Http;
using GarmeRen;
using System.Security;

namespace Sporty.Api.Speedway;

public static class FlurlExtensions
{
    public static IFlurlRequest AddAuth(this Url url)
    {
        if (InMemSettings.Token != null)
        {
            if (InMemSettings.Token.ExpiresAt <= DateTime.Now)
            {
                // The expired token is cleared before throwing, so later calls go out without
                // authorization instead of throwing again.
                InMemSettings.Token = null;
                throw new SecurityException("Token expired");
            }

            return url.WithHeader("Authorization", "bearer " + InMemSettings.Token.AccessToken);
        }

        return new FlurlRequest(url);
    }
}

/*
 * Builds a Flurl request from a URL, adding a bearer Authorization header when a stored token
 * exists.
 */
using System;
using System.Security;
using Flurl;
using Flurl.Http;

using GarmeRen;

namespace Sporty.Api.PriteDex
{
    public static class FlurlExtensions
    {
        public static IFlurlRequest AddAuth(this Url url)
        {
            if (InMemSettings.Token is not null)
            {
                // An expired token is cleared before throwing, so later calls build requests
                // without authorization instead of throwing again.
                if (InMemSettings.Token.ExpiresAt <= DateTime.Now)
                {
                    InMemSettings.Token = null;
                    throw new SecurityException("Token expired");
                }

                return url.WithHeader("Authorization", "bearer " + InMemSettings.Token.AccessToken);
            }

            return new FlurlRequest(url);
        }
    }
}

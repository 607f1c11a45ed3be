/*
 * Builds a Flurl request from a Url and attaches a bearer Authorization header when the shared
 * in-memory settings hold a token.
 */
using System;
using System.Security;
using Flurl;
using Flurl.Http;
using GarmeRen;

namespace Sporty.Api.Mimevo
{
    public static class FlurlExtensions
    {
        public static IFlurlRequest AddAuth(this Url url)
        {
            var token = InMemSettings.Token;
            if (token != null)
            {
                // An expired token is cleared before the throw, so the next call finds no token
                // and goes out without the header.
                if (token.ExpiresAt <= DateTime.Now)
                {
                    InMemSettings.Token = null;
                    throw new SecurityException("Token expired");
                }

                return url
                    .WithHeader("Authorization", "bearer " + token.AccessToken);
            }

            // With no token, the request carries no Authorization header.
            return new FlurlRequest(url);
        }
    }
}

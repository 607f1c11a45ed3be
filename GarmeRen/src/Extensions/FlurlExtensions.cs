/*
 * Builds Flurl requests that carry the credentials held in InMemSettings. AddAuth adds the
 * organisation header and the bearer token, and the two AddChatAuth overloads add the chat token
 * to a new or an existing request. An expired token is cleared and a SecurityException is thrown,
 * so the next call goes out without that token's headers instead of throwing again.
 */
using Flurl;
using Flurl.Http;

namespace GarmeRen.Extensions
{
    public static class FlurlExtensions
    {
        public static IFlurlRequest AddAuth(this Url url)
        {
            IFlurlRequest request = new FlurlRequest(url);

            if (AppSettings.CustomAppSettings?.OrgId is { } orgId)
            {
                request = request.WithHeader("CustomOrganisationId", orgId.ToString());
            }
            
            if (InMemSettings.Token is not null)
            {
                // ExpiresAt is compared with local time here.
                if (InMemSettings.Token.ExpiresAt <= DateTime.Now)
                {
                    InMemSettings.Token = null;
                    throw new System.Security.SecurityException("Token expired");
                }

                // The organisation header added above stays on the request alongside the key and
                // bearer headers.
                return request
                    .WithHeader("apikey", "YOUR_API_KEY")
                    .WithHeader("Authorization", "bearer " + InMemSettings.Token.AccessToken);
            }

            return request;
        }

        public static IFlurlRequest AddChatAuth(this Url url)
        {
            if (InMemSettings.ChatAuthToken is not null)
            {
                if (InMemSettings.ChatAuthToken.ExpiresAt <= DateTime.UtcNow)
                {
                    InMemSettings.ChatAuthToken = null;
                    throw new System.Security.SecurityException("ChatToken expired");
                }

                return url.WithHeader("apikey", "YOUR_API_KEY")
                    .WithHeader("SportyChatAuth", InMemSettings.ChatAuthToken.AccessToken);
            }

            return new FlurlRequest(url);
        }

        /// <summary>
        /// Lets chat auth be chained onto a request that is already built, for example one returned
        /// by AddAuth.
        /// </summary>
        public static IFlurlRequest AddChatAuth(this IFlurlRequest request)
        {
            if (InMemSettings.ChatAuthToken is not null)
            {
                if (InMemSettings.ChatAuthToken.ExpiresAt <= DateTime.UtcNow)
                {
                    InMemSettings.ChatAuthToken = null;
                    throw new System.Security.SecurityException("ChatToken expired");
                }

                return request
                    .WithHeader("apikey", "YOUR_API_KEY")
                    .WithHeader("SportyChatAuth", InMemSettings.ChatAuthToken.AccessToken);
            }

            return request;
        }
    }
}

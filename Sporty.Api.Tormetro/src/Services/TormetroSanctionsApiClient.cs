/*
 * Fetches every sanction reason with one authenticated GET and deserializes the JSON body into a
 * list. The request path is appended to the base URI given at construction, AddAuth is applied,
 * and a timeout token bounds the wait.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using Flurl.Http;
using Sporty.Api.Tormetro.Models;
using GarmeRen.Extensions;

namespace Sporty.Api.Tormetro.Services
{
    public class TormetroSanctionsApiClient : ITormetroSanctionsApiClient
    {
        private readonly string _baseUri;

        public TormetroSanctionsApiClient(string baseUri)
        {
            _baseUri = baseUri;
        }

        public async Task<List<TormetroSanctionReasonViewModel>> GetAllPossibleSanctionReasonsAsync()
        {
            return await _baseUri
                .AppendPathSegment("mobile/tormetro-sanctions/AllPossibleSanctionReasons")
                .AddAuth()
                .GetJsonAsync<List<TormetroSanctionReasonViewModel>>(cancellationToken: DefaultCancellationToken().Token);
        }

        /// <summary>
        /// A fresh source per request that cancels after AppSettings.DefaultHttpTimeout seconds;
        /// with a value of 30, the request is cancelled after 30 s and the awaited call throws
        /// instead of waiting on.
        /// </summary>
        private static System.Threading.CancellationTokenSource DefaultCancellationToken()
        {
            return new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(GarmeRen.AppSettings.DefaultHttpTimeout));
        }
    }
}

/*
 * Wraps one HttpClient, rooted at the base URI given to the constructor, to POST form-encoded
 * bodies to fixed relative paths. Each method builds the form, reads the reply as text, and then
 * takes one of two paths. On a non-success status it throws that text as the exception message.
 * Otherwise it deserializes the text with Newtonsoft.Json.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Sporty.Api.PhotoId.Requests;
using Sporty.Api.PhotoId.Response;

namespace Sporty.Api.PhotoId
{
    public class PhotoIdApiClient : IPhotoIdApiClient
    {
        private readonly HttpClient _http;

        public PhotoIdApiClient(string baseUri)
        {
            _http = new HttpClient();
            _http.BaseAddress = new Uri(baseUri);
        }

        public async Task<CheckResponse> CheckAsync(int responseId)
        {
            // The only pair has an empty key, so id 42 is sent as the body "=42".
            var data = new FormUrlEncodedContent(new Dictionary<string, string> {
                { "", responseId.ToString() }
            });

            var response = await _http.PostAsync("api/v1/mobile/photoid/check", data);
            // The body is read before the status check so that a failure can carry the server's
            // text.
            var json = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
            {
                throw new Exception(json);
            }
            return JsonConvert.DeserializeObject<CheckResponse>(json);
        }

        public async Task<SearchResponse> SearchAsync(SearchRequest search)
        {
            var data = new FormUrlEncodedContent(new Dictionary<string, string> {
                { "FirstName", search.FirstName },
                { "lastName", search.LastName },
                { "DateOfBirth", search.DateOfBirth.ToString("yyyy-MM-dd") },
                { "OrgId", search.OrgId.ToString() }
            });

            var response = await _http.PostAsync("api/v1/mobile/photoid/search", data);
            var json = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
            {
                // Double quotes are stripped, so a JSON string reply "Not found" becomes the plain
                // message Not found.
                throw new Exception(json.Replace("\"",""));
            }
            return JsonConvert.DeserializeObject<SearchResponse>(json);
        }

        /// <summary>
        /// Builds the same form and handles the reply the same way as SearchAsync; only the path
        /// differs.
        /// </summary>
        public async Task<SearchResponse> SearchV2Async(SearchRequest search)
        {
            var data = new FormUrlEncodedContent(new Dictionary<string, string> {
                { "FirstName", search.FirstName },
                { "lastName", search.LastName },
                { "DateOfBirth", search.DateOfBirth.ToString("yyyy-MM-dd") },
                { "OrgId", search.OrgId.ToString() }
            });

            var response = await _http.PostAsync("api/v2/mobile/photoid/search", data);
            var json = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
            {
                throw new Exception(json.Replace("\"",""));
            }
            return JsonConvert.DeserializeObject<SearchResponse>(json);
        }
    }
}

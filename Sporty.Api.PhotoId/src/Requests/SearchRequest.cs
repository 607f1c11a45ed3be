/*
 * Holds the person and organisation values that PhotoIdApiClient posts as form fields to both
 * search endpoints.
 */
using System;
namespace Sporty.Api.PhotoId.Requests
{
    public class SearchRequest
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime DateOfBirth { get; set; }
        public int OrgId { get; set; }
    }
}

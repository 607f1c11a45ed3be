/*
 * Represents a vehicle search response as a list of results, each identical in members to
 * BasicVehicle.
 */
using Sporty.Api.Speedway.Models;
using System.Collections.Generic;

namespace Sporty.Api.Speedway.Response
{
    public class VehicleSearchResponse : List<VehicleSearchResponse.SearchResult>
    {
        public class SearchResult : BasicVehicle
        {
        }
    }
}

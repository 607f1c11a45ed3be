/*
 * Vehicle search results form a list of vehicle entries.
 */
using System.Collections.Generic;
 
 namespace Sporty.Api.Mimevo.Response;
 
 public class VehicleSearchResponse : List<VehicleSearchResponseVehicle> { }

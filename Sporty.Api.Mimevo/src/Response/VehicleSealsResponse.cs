 
 /*
  * Declares an empty response type that has no members.
  */
 namespace Sporty.Api.Mimevo.Response;
 
 public class VehicleSealsResponse {
 }

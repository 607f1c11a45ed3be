/*
 * PersonVehiclesResponse is itself a List of its nested Vehicle type, which only inherits
 * BasicVehicle and adds no members.
 */
using System.Collections.Generic;
using Sporty.Api.Mimevo.Models;

namespace Sporty.Api.Mimevo.Response;

public class PersonVehiclesResponse : List<PersonVehiclesResponse.Vehicle>
{
    public class Vehicle : BasicVehicle
    {
    }
}

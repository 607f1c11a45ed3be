/*
 * Wrappers for class lists, plus list-typed responses whose JSON body is an array: protest
 * products and observations.
 */
using Sporty.Api.PriteDex.Models;

namespace Sporty.Api.PriteDex.Response;

public class ClassesResponse
{
    public LicenceClass[] Classes { get; set; }
}

public class MyAvailableClassesResponse
{
    public LicenceClass[] Classes { get; set; }
}

public class ProtestProductsResponse : List<ProtestProduct> { }

public class ObservationsResponse : List<Observation> { }

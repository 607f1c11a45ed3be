/*
 * Plain search result shape: an array of licence items, each holding an id, names, licence number,
 * birth date, photo URL and form response ids, which are held in a public field rather than a
 * property.
 */
using System;

namespace Sporty.Api.Mimevo.Response;

public class LicenceSearchResponse
{
    public LicenceSearchItem[] Results { get; set; }
}

public class LicenceSearchItem
{
    public int Id { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string LicenceNumber { get; set; }
    public DateTime DateOfBirth { get; set; }
    public string PhotoUrl { get; set; }
    public int[] OrganisationFormResponseIds;
}

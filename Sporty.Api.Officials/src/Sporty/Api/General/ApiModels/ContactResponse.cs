/*
 * Holds an organisation's contact details as received: postal address, map coordinates, email, two
 * phone numbers and a contact name.
 */
namespace Sporty.Api.General.ApiModels;

public class ContactResponse
{
    public int OrganisationId { get; set; }
    public string Address { get; set; }
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    public string EmailAddress { get; set; }
    public string PhoneOne { get; set; }
    public string PhoneTwo { get; set; }
    public string ContactName { get; set; }
}

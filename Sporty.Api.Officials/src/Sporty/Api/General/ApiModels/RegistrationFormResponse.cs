/*
 * One registration form of an organisation, named by title, sport and season, and opened through
 * its Url.
 */
namespace Sporty.Api.General.ApiModels;

public class RegistrationFormResponse
{
    public int Id { get; set; }
    public int OrganisationId { get; set; }
    public string Title { get; set; }
    public string Sport { get; set; }
    public string Season { get; set; }
    public string Url { get; set; }
}

/*
 * Lets Protest and RandomCheck be handled alike through their form name and link.
 */
namespace Sporty.Api.PriteDex.Response;

public interface IFormNameUrl
{
    string FormName { get; set; }
    string FormUrl { get; set; }
}

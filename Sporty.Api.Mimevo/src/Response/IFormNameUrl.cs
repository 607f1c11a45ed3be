/*
 * Lets a response type expose a form name and URL as settable properties.
 */
using Newtonsoft.Json;

namespace Sporty.Api.Mimevo.Response;

public interface IFormNameUrl
{
    string FormName { get; set; }
    string FormUrl { get; set; }
}

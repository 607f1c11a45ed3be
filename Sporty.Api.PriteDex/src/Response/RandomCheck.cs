/*
 * A random check with an id plus a form name and link.
 */
namespace Sporty.Api.PriteDex.Response;

public class RandomCheck : IFormNameUrl
{
    public int Id { get; set; }
    public string FormName { get; set; }
    public string FormUrl { get; set; }
}

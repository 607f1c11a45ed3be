/*
 * Reports whether a protest update succeeded, as a single flag.
 */
namespace Sporty.Api.PriteDex.Response;

public class UpdateProtestResponse
{
    public bool Success { get; set; }
}

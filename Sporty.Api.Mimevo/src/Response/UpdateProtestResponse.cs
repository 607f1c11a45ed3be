/*
 * Carries one boolean Success flag as its only property.
 */
namespace Sporty.Api.Mimevo.Response;

public class UpdateProtestResponse
{
    public bool Success { get; set; }
}

/*
 * Declares a response type that carries no properties or data.
 */
namespace Sporty.Api.Mimevo.Response;

public class SignInResponse
{
}

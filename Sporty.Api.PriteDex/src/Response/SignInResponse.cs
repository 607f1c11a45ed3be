/*
 * A sign-in response with no members, so it carries no data.
 */
namespace Sporty.Api.PriteDex.Response
{
    public class SignInResponse
    {
    }
}

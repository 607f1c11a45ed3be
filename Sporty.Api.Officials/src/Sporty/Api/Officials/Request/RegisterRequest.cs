/*
 * The sign-up details sent to register an account: first and last name, username, password and
 * email.
 */
namespace Sporty.Api.Officials.Request;

public class RegisterRequest
{
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
    public string Email { get; set; }
}

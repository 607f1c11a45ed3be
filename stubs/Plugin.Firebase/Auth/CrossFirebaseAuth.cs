// Stand-in for Plugin.Firebase.Auth: signs in against the stand-in's own in-memory users (custom token or email and password).
namespace Plugin.Firebase.Auth;

public interface IFirebaseUser
{
    string Uid { get; }
    string Email { get; }
    string DisplayName { get; }
}

public interface IFirebaseAuth
{
    IFirebaseUser CurrentUser { get; }
    Task<IFirebaseUser> SignInWithCustomTokenAsync(string token);
    Task<IFirebaseUser> SignInWithEmailAndPasswordAsync(string email, string password);
    Task SignOutAsync();
}

public class FirebaseAuthException : Exception
{
    public FirebaseAuthException(string message) : base(message)
    {
    }
}

public static class CrossFirebaseAuth
{
    private static readonly InMemoryAuth Auth = new();

    public static IFirebaseAuth Current => Auth;

    /// <summary>
    /// Not in Plugin.Firebase: it seeds the users that the in-memory sign-ins accept, and
    /// FirebaseBackend.SyncAsync calls it for each custom token in the feed.
    /// </summary>
    public static IFirebaseUser AddUser(string uid, string email = null, string password = null, string customToken = null, string displayName = null)
    {
        var user = new InMemoryUser(uid, email, password, customToken, displayName);
        Auth.Add(user);
        return user;
    }

    private sealed class InMemoryUser : IFirebaseUser
    {
        public InMemoryUser(string uid, string email, string password, string customToken, string displayName)
        {
            Uid = uid;
            Email = email;
            Password = password;
            CustomToken = customToken;
            DisplayName = displayName;
        }

        public string Uid { get; }
        public string Email { get; }
        public string DisplayName { get; }
        public string Password { get; }
        public string CustomToken { get; }
    }

    private sealed class InMemoryAuth : IFirebaseAuth
    {
        private readonly object _gate = new();
        private readonly List<InMemoryUser> _users = new();
        private IFirebaseUser _currentUser;

        public IFirebaseUser CurrentUser
        {
            get { lock (_gate) return _currentUser; }
        }

        public void Add(InMemoryUser user)
        {
            lock (_gate)
            {
                // A user may hold several custom tokens, each good on its own (as Firebase's are); other details replace the user.
                _users.RemoveAll(u => u.Uid == user.Uid && (user.CustomToken == null || u.CustomToken == user.CustomToken));
                _users.Add(user);
            }
        }

        public async Task<IFirebaseUser> SignInWithCustomTokenAsync(string token)
        {
            // A token just handed out by the server may not have reached the phone yet: ask Firebase first.
            if (Find(token) == null)
                await Plugin.Firebase.Core.FirebaseBackend.SyncAsync();
            lock (_gate)
                return _currentUser = Find(token) ?? throw new FirebaseAuthException("The custom token format is incorrect or the token is not known.");
        }

        private InMemoryUser Find(string token)
        {
            lock (_gate)
                return _users.FirstOrDefault(u => u.CustomToken != null && u.CustomToken == token);
        }

        public Task<IFirebaseUser> SignInWithEmailAndPasswordAsync(string email, string password)
        {
            lock (_gate)
            {
                // Unlike Firebase, no service is asked: the first in-memory user whose email
                // matches, ignoring case, is checked, and its password must match exactly.
                var user = _users.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
                if (user == null || user.Password != password)
                    throw new FirebaseAuthException("The email address or password is wrong.");
                _currentUser = user;
                return Task.FromResult<IFirebaseUser>(user);
            }
        }

        public Task SignOutAsync()
        {
            lock (_gate)
                _currentUser = null;
            return Task.CompletedTask;
        }
    }
}

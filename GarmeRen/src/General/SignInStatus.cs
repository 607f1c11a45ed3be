namespace GarmeRen.General;

/// <summary>
/// Default is NotSignedIn.
/// </summary>
public enum SignInStatus
{
    NotSignedIn,

    SignedIn,
    // The names PriteDex's pages use for the same two states.
    RaceMeetAttended = SignedIn, SignedInAlready = SignedIn, RaceMeetNotAttended = NotSignedIn
}

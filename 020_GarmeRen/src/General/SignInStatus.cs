namespace GarmeRen.General;

/// <summary>
/// Default is NotSignedIn.
/// </summary>
public enum SignInStatus
{
    NotSignedIn,

    SignedIn,
    RaceMeetAttended, RaceMeetNotAttended, SignedInAlready
}

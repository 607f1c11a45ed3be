using Sporty.Api.Speedway.Response;

namespace Sporty.Shared.ViewModels.Speedway.Base;

/// <summary>
/// Shared base for Speedway vehicle screens holding the vehicle being shown.
/// </summary>
public abstract class VehicleBasePageModel : SpeedwayBasePageModel
{
    private VehicleResponse _vehicle = new();
    private TracksResponse.Track _selectedTrack;

    public VehicleResponse Vehicle
    {
        get => _vehicle;
        set
        {
            if (Equals(_vehicle, value)) return;
            _vehicle = value;
            OnPropertyChanged();
        }
    }

    public TracksResponse.Track SelectedTrack
    {
        get => _selectedTrack;
        set
        {
            if (Equals(_selectedTrack, value)) return;
            _selectedTrack = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Keeps the chosen track as the user's last track, so the next form starts on it.
    /// </summary>
    protected void SaveSelectedTrackIdToUser() => SaveSelectedTrackIdToUser(SelectedTrack?.Id.ToString());

    /// <summary>
    /// Takes a form's track answer (the track id as text); an empty or non-numeric answer is ignored.
    /// </summary>
    protected void SaveSelectedTrackIdToUser(string trackId)
    {
        if (!int.TryParse(trackId, out var id)) return;
        CurrentUser.LastSelectedSpeedwayTrackId = id;
        UserManager.Update(CurrentUser);
    }
}

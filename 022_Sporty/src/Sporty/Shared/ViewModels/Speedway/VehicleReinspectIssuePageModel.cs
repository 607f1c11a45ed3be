/*
 * Backs the screen where an earlier damage inspection of a vehicle is re-inspected and marked pass
 * or fail. Setting LastDamageInspection fills the read-only side of the page: incident text,
 * conditions to fix, old photo URLs and the section title, whose track name is looked up in
 * Tracks. The user then picks a track and writes comments, which together enable the Pass and Fail
 * commands. Each command records the verdict in PassFail and then calls Save, which sends the
 * comments, new photos, track, current time and verdict as an update to that inspection.
 */
using System.Windows.Input;
using GarmeRen.Extensions;
using Sporty.Shared.Extensions;
using Sporty.Shared.ViewModels.Speedway.Base;

namespace Sporty.Shared.ViewModels.Speedway;

public class VehicleReinspectIssuePageModel : VehicleBasePageModel
{
    /// <summary>
    /// Explicit backing field because the LastDamageInspection setter does much more than store the
    /// value.
    /// </summary>
    Sporty.Api.Speedway.Response.VehicleDamageResponse.Item _lastDamageInspection;
    /// <summary>
    /// Gates both PassCommand and FailCommand: a track must be selected and the comments must have
    /// a value.
    /// </summary>
    public bool CanSave => SelectedTrack is not null && ReinspectionComments.HasValue();

    /// <summary>
    /// Written by the commands just before Save; Save sends Pass as compliant and any other value
    /// as not compliant.
    /// </summary>
    public GarmeRen.General.PassFail PassFail
    {
        get => field;
        set
        {
            if (field == value)
                return;

            field = value;

            OnPropertyChanged(nameof(PassFail));
        }
    }

    public string SectionTitle
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal))
                return;

            field = value;

            OnPropertyChanged(nameof(SectionTitle));
        }
    } = "Placeholder title - 22/09/2021";

    public string SectionUrl
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal))
                return;

            field = value;

            OnPropertyChanged(nameof(SectionUrl));
        }
    }

    /// <summary>
    /// The getter builds a new Command on every read, so raising a property change for FailCommand
    /// makes bindings fetch a fresh command whose CanExecute reads the current CanSave.
    /// </summary>
    public ICommand FailCommand
        => new Xamarin.Forms.Command(
            () =>
            {
                // Must be set before Save, because the request is built from PassFail.
                PassFail = GarmeRen.General.PassFail.Fail;

                Save();
            },
            () => CanSave);

    public ICommand PassCommand
        => new Xamarin.Forms.Command(
            () =>
            {
                PassFail = GarmeRen.General.PassFail.Pass;

                Save();
            },
            () => CanSave);

    public List<GarmeRen.Models.SelectListItem<string>> YesNoItems
    {
        get => field;
        set
        {
            if (Equals(field, value))
                return;

            field = value;

            OnPropertyChanged(nameof(YesNoItems));
        }
    } = GarmeRen.Speedway.SpeedwayPickListFactory.YesNo();

    public bool HasOldPhotos => OldPhotos.Count > 0;

    /// <summary>
    /// Assigning a new collection also raises HasOldPhotos; LastDamageInspection always replaces
    /// the collection rather than filling it.
    /// </summary>
    public System.Collections.ObjectModel.ObservableCollection<string> OldPhotos
    {
        get => field;
        set
        {
            if (Equals(field, value))
                return;

            field = value;

            OnPropertyChanged(nameof(HasOldPhotos));
            OnPropertyChanged(nameof(OldPhotos));
        }
    } = new System.Collections.ObjectModel.ObservableCollection<string>();

    /// <summary>
    /// Photos taken during this re-inspection; Save converts these paths to bytes for the request.
    /// </summary>
    public System.Collections.ObjectModel.ObservableCollection<string> Photos
    {
        get => field;
        set
        {
            if (Equals(field, value))
                return;

            field = value;

            OnPropertyChanged(nameof(Photos));
        }
    } = new System.Collections.ObjectModel.ObservableCollection<string>();

    public System.Collections.ObjectModel.ObservableCollection<string> NewPhotos
    {
        get => field;
        set
        {
            if (Equals(field, value))
                return;

            field = value;

            OnPropertyChanged(nameof(NewPhotos));
        }
    } = new System.Collections.ObjectModel.ObservableCollection<string>();

    public string Incident
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal))
                return;

            field = value;

            OnPropertyChanged(nameof(Incident));
        }
    }

    public string ConditionsToFix
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal))
                return;

            field = value;

            OnPropertyChanged(nameof(ConditionsToFix));
        }
    }

    public string ReinspectionComments
    {
        get => field;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal))
                return;

            field = value;

            // CanSave and both commands depend on the comments, so they are raised here to
            // re-enable or disable the Pass and Fail buttons as the user types.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(FailCommand));
            OnPropertyChanged(nameof(PassCommand));
            OnPropertyChanged(nameof(ReinspectionComments));
        }
    }

    public Sporty.Api.Speedway.Response.TracksResponse.Track[] Tracks
    {
        get => field;
        set
        {
            if (Equals(field, value))
                return;

            field = value;

            OnPropertyChanged(nameof(Tracks));
        }
    }

    /// <summary>
    /// Precondition: Tracks must already be assigned, because the setter searches it for the
    /// inspection's track.
    /// </summary>
    public Sporty.Api.Speedway.Response.VehicleDamageResponse.Item LastDamageInspection
    {
        get => _lastDamageInspection;
        set
        {
            if (Equals(_lastDamageInspection, value))
                return;

            _lastDamageInspection = value;

            Incident = value.DamageText;
            ConditionsToFix = value.ConditionsToFix;

            // With no photo string, OldPhotos keeps whatever collection it already had.
            if (value.ConditionsPhotos.HasValue())
            {
                // The stored value is a comma-separated list; RemoveEmptyEntries turns "a,,b" into
                // two entries, but whitespace-only entries survive and are skipped unchanged
                // below.
                var paths = value.ConditionsPhotos.Split(new[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);

                for (var i = 0; i < paths.Length; i++)
                {
                    if (paths[i].IsNullOrWhiteSpace())
                        continue;

                    // Paths starting with "//" go through AddHttpsToUrl; any other path, such as
                    // "/damage/1.jpg", is appended to a fixed https photo-storage host.
                    paths[i] = paths[i].StartsWith("//")
                        ? paths[i].AddHttpsToUrl()
                        : $"https://photo-storage.example{paths[i]}";
                }

                OldPhotos = new System.Collections.ObjectModel.ObservableCollection<string>(paths);
            }

            // If no track has a matching Id, track is null and the title falls back to "Unknown
            // Track".
            var track = Tracks.FirstOrDefault(x => x.Id == value.TrackId);

            // The title reads as "<track name> - <short date>", with the date formatted in the
            // current culture.
            SectionTitle = $"{track?.Name ?? "Unknown Track"} - {value.Date.ToShortDateString()}";

            OnPropertyChanged(nameof(LastDamageInspection));
        }
    }

    /// <summary>
    /// Runs inside ErrorWrapper. If the API call throws, the later lines do not run, so the track
    /// is not saved to the user and no success popup is shown.
    /// </summary>
    void Save()
    {
        ErrorWrapper(async () =>
        {
            IsLoading = true;

            // Targets the vehicle's asset and the Id of LastDamageInspection, so that property
            // must be set before either command can save.
            await SpeedwayApiClient.VehicleDamageAsync(
                    Vehicle.AssetId,
                    new Sporty.Api.Speedway.Requests.UpdateVehicleDamageRequest
                    {
                        ReinspectionComments = ReinspectionComments,
                        ReinspectionPhotos = Photos.ImagePathsToBytes().ToList(),
                        ReinspectionTrackId = SelectedTrack.Id,
                        ReinspectionDate = System.DateTime.Now,
                        ReinspectionCompliant = PassFail == GarmeRen.General.PassFail.Pass
                    },
                    LastDamageInspection.Id);

            SaveSelectedTrackIdToUser();

            ShowSuccessPopup = true;
        });
    }
}

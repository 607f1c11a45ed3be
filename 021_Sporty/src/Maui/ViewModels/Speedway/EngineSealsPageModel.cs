/*
 * Looks up a speedway engine by seal number and lets the user update its two seals. About a second
 * after the page appears, GatherSearchCommand prompts for a seal number and searches through
 * SpeedwayApiClient. It copies the first match into the bound engine properties, including Id.
 * UpdateSealCommand then sends Seal1 and Seal2 for that Id and shows the success popup. Both API
 * calls run inside ErrorWrapper.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using Sporty.Application.Interfaces;
using Sporty.Shared.ViewModels.Speedway.Base;

namespace Sporty.Maui.ViewModels.Speedway;

public class EngineSealsPageModel : VehicleBasePageModel
{
    private readonly ILogger<EngineSealsPageModel> _logger;
    private readonly IDeviceHelpers _deviceHelpers;

    public EngineSealsPageModel(ILogger<EngineSealsPageModel> logger, IDeviceHelpers deviceHelpers)
    {
        _logger = logger;
        _deviceHelpers = deviceHelpers;
    }

    public override void OnAppearing()
    {
        base.OnAppearing();
        // The search prompt opens one second after the page appears rather than during OnAppearing
        // itself.
        _deviceHelpers.DispatchDelayed(TimeSpan.FromSeconds(1), () => GatherSearchCommand.Execute(null));
    }

    public RelayCommand UpdateSealCommand
    {
        get
        {
            return new RelayCommand(
                () =>
                {
                    // IsLoading is set before the work goes to ErrorWrapper; the request is built
                    // from Seal1 and Seal2 as they stand when the lambda runs, including edits
                    // made since the search.
                    IsLoading = true;
                    ErrorWrapper(async () =>
                    {
                        var request = new UpdateEngineSealRequest(Seal1, Seal2);
                        // Id comes from the last search, so the update targets the engine found
                        // there; before any search it is still zero.
                        await SpeedwayApiClient.UpdateEngineSeal(Id, request);
                        ShowSuccessPopup = true;
                    });
                });
        }
    }

    public AsyncRelayCommand GatherSearchCommand
    {
        get
        {
            return new AsyncRelayCommand(
                async () =>
                {
                    var (success, sealNumber) = await DialogService.PromptAsync("Find engine seal", null, "OK", "Cancel");
                    // OK with fewer than six characters re-prompts with a hint; for example,
                    // entering 12345 (five characters) asks again. OK with six or more leaves the
                    // loop, and so does Cancel at any prompt.
                    while (success && sealNumber.Length < 6)
                        (success, sealNumber) =
                            await DialogService.PromptAsync("Find engine seal", "Enter at least 6 characters", "OK", "Cancel");

                    // Cancelling the prompt closes the page, as there is no engine to show.
                    if (!success)
                    {
                        await NavigationService.PopAsync();
                        return;
                    }

                    ErrorWrapper(async () =>
                    {
                        IsLoading = true;
                        var search = await SpeedwayApiClient.SearchEngineSeals(sealNumber);

                        // With no match, the searched number is reported and the whole prompt
                        // starts again.
                        if (search.Count == 0)
                        {
                            await DialogService.AlertAsync("No match", $"No matches for {sealNumber}");
                            GatherSearchCommand.Execute(null);
                            return;
                        }

                        // Only the first result is used when several engines match.
                        var firstResult = search.First();
                        Id = firstResult.Id;
                        Seal1 = firstResult.Seal1;
                        Seal2 = firstResult.Seal2;
                        EngineMake = firstResult.Make;
                        SerialNumber = firstResult.SerialNumber;
                        Bore = firstResult.Bore;
                        Stroke = firstResult.Stroke;
                        Cylinders = firstResult.Cylinders;
                        Capacity = firstResult.Capacity;
                    });
                });
        }
    }

    private int _id;

    /// <summary>
    /// Engine id from the search result, sent by UpdateSealCommand as the target.
    /// </summary>
    public int Id
    {
        get => _id;
        set
        {
            if (_id == value)
                return;

            _id = value;
            OnPropertyChanged();
        }
    }

    private string _seal1;

    /// <summary>
    /// Seal values stay editable after the search and are what UpdateSealCommand sends.
    /// </summary>
    public string Seal1
    {
        get => _seal1;
        set
        {
            if (string.Equals(_seal1, value, StringComparison.Ordinal))
                return;

            _seal1 = value;
            OnPropertyChanged();
        }
    }

    private string _seal2;

    public string Seal2
    {
        get => _seal2;
        set
        {
            if (string.Equals(_seal2, value, StringComparison.Ordinal))
                return;

            _seal2 = value;
            OnPropertyChanged();
        }
    }

    private string _engineMake;

    public string EngineMake
    {
        get => _engineMake;
        set
        {
            if (string.Equals(_engineMake, value, StringComparison.Ordinal))
                return;

            _engineMake = value;
            OnPropertyChanged();
        }
    }

    private string _serialNumber;

    public string SerialNumber
    {
        get => _serialNumber;
        set
        {
            if (string.Equals(_serialNumber, value, StringComparison.Ordinal))
                return;

            _serialNumber = value;
            OnPropertyChanged();
        }
    }

    private double _bore;

    /// <summary>
    /// The numeric engine details are display values copied from the search; each setter raises a
    /// change only when the value differs.
    /// </summary>
    public double Bore
    {
        get => _bore;
        set
        {
            if (_bore == value)
                return;

            _bore = value;
            OnPropertyChanged();
        }
    }

    private double _stroke;

    public double Stroke
    {
        get => _stroke;
        set
        {
            if (_stroke == value)
                return;

            _stroke = value;
            OnPropertyChanged();
        }
    }

    private double _cylinders;

    public double Cylinders
    {
        get => _cylinders;
        set
        {
            if (_cylinders == value)
                return;

            _cylinders = value;
            OnPropertyChanged();
        }
    }

    private double _capacity;

    public double Capacity
    {
        get => _capacity;
        set
        {
            if (_capacity == value)
                return;

            _capacity = value;
            OnPropertyChanged();
        }
    }
}

/*
 * Lists the vehicles linked to a licence and lets the user open, unlink or link one. LoadVehicles
 * fetches the licence holder's vehicles when the page appears and after each remove or link,
 * replacing Vehicles with a new collection. To link a vehicle, the user types a VIN into SearchVin
 * or scans one with the barcode scanner. The code searches for it and adds the match to the person
 * only when exactly one vehicle is found. IsLinking marks the linking step, which
 * LinkNewVehicleCommand opens and a successful link closes. Licence must be set before the page
 * appears, since every API call uses its id.
 */
using System.Windows.Input;
using System.Collections.ObjectModel;
using CommonServiceLocator;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using Microsoft.Extensions.DependencyInjection;
using Sporty.Api.Mimevo.Models;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Services;
using CommunityToolkit.Mvvm.Input;

namespace Sporty.Shared.ViewModels.Mimevo;

public class LicenceVehiclesPageModel : MimevoBasePageModel
{
    /// <summary>
    /// Resolved through the service locator in the constructor rather than injected;
    /// ScanVehicleCommand is its only user here.
    /// </summary>
    private readonly IBarcodeScannerService _scanner;
    private string _searchVin;
    /// <summary>
    /// Starts empty so bindings have a list before the first load completes.
    /// </summary>
    private ObservableCollection<BasicVehicle> _vehicles = new();
    private bool        _isLinking;
    public LicenceVehiclesPageModel()
    {
        _scanner = ServiceLocator.Current.GetService<IBarcodeScannerService>();
    }

    /// <summary>
    /// Uses ordinal comparison, so a change only in letter case still counts as new and raises a
    /// notification.
    /// </summary>
    public string SearchVin
    {
        get => _searchVin;
        set
        {
            if(string.Equals( _searchVin, value, StringComparison.Ordinal ))
                return;

            _searchVin = value;
            OnPropertyChanged();
        }
    }

    public override async void OnAppearing()
    {
        base.OnAppearing();
        await LoadVehicles();
    }

    /// <summary>
    /// Called from OnAppearing, RemoveVehicleCommand and ConnectVinCommand. When offline or on a
    /// poor connection it skips the fetch and leaves the current list in place. Otherwise it builds
    /// a new collection from the result instead of filling the old one, so the Vehicles setter
    /// raises one change notification for the whole list.
    /// </summary>
    private async Task LoadVehicles()
    {
        IsLoading = true;
        await ErrorWrapperAsync( async () =>
                                 {
                                     if(await IsOfflineOrHasPoorConnectionAsync( false ))
                                         return;

                                     var vehicles = await MimevoApiClient.VehiclesForPerson( Licence.Id );
                                     Vehicles = new( vehicles );
                                 } );
    }

    public bool IsLinking
    {
        get => _isLinking;
        set
        {
            if(_isLinking == value) return;

            _isLinking = value;
            OnPropertyChanged();
        }
    }

    public ICommand LinkNewVehicleCommand =>
        new RelayCommand( () =>
                          {
                              IsLinking = true;
                          } );

    /// <summary>
    /// Opens the vehicle page for the tapped vehicle outside any event. The vehicle's asset id and
    /// the current AccessingAs value are passed to the new page model before the page is pushed.
    /// </summary>
    public ICommand VehicleSelectedCommand =>
        new AsyncRelayCommand<BasicVehicle>( async ( vehicle ) =>
                                             {
                                                 var page = PageFactory.ResolvePageForModel<VehiclePageModel>( vm =>
                                                                                                               {
                                                                                                                   vm.SelectedEvent = MimevoEvent.NonEvent;
                                                                                                                   vm.AssetId       = vehicle.AssetId;
                                                                                                                   vm.AccessingAs   = AccessingAs;
                                                                                                               } );
                                                 await NavigationService.PushAsync( page );
                                             } );

    /// <summary>
    /// Asks for confirmation first; cancelling returns before IsLoading is set or anything is sent.
    /// After removal the list is reloaded from the server rather than edited locally.
    /// </summary>
    public ICommand RemoveVehicleCommand => new AsyncRelayCommand<BasicVehicle>( async ( vehicle ) =>
                                                                                {
                                                                                    await ErrorWrapperAsync( async () =>
                                                                                                             {
                                                                                                                 if(!await DialogService.ConfirmAsync(
                                                                                                                        "Remove Vehicle",
                                                                                                                        "Are you sure you want to remove this vehicle?",
                                                                                                                        "OK",
                                                                                                                        "Cancel" ))
                                                                                                                     return;

                                                                                                                 IsLoading = true;
                                                                                                                 await MimevoApiClient.RemoveVehicleFromPerson( Licence.Id,
                                                                                                                                                              vehicle.AssetId );
                                                                                                                 await LoadVehicles();
                                                                                                             } );
                                                                                } );

    public ICommand ConnectVinCommand =>
        new AsyncRelayCommand( async () =>
                               {
                                   await ErrorWrapperAsync( async () =>
                                                            {
                                                                // Blank input is rejected with a toast before any
                                                                // request is made.
                                                                if(SearchVin.IsNullOrWhiteSpace())
                                                                {
                                                                    DialogService.Toast( "Please enter a vehicle number", true );
                                                                    return;
                                                                }

                                                                // Stops a second run while a search or link is in
                                                                // progress, for example a scan firing this command
                                                                // during a typed search.
                                                                if(IsLoading)
                                                                    return;

                                                                IsLoading = true;

                                                                // The result count decides the outcome below: zero
                                                                // matches shows a toast, several matches shows an
                                                                // alert, and only a single match is linked.
                                                                var searchResponse = await MimevoApiClient.SearchVehicleWithinEventAsync( SearchVin, 0 );

                                                                if(!searchResponse.Any())
                                                                {
                                                                    DialogService.Toast( $"We could not find any matches for '{SearchVin}'", true );
                                                                    IsLoading = false;

                                                                    return;
                                                                }

                                                                // More than one hit is not resolved by picking one;
                                                                // instead the user is asked for the full VIN.
                                                                if(searchResponse.Count > 1)
                                                                {
                                                                    await DialogService.AlertAsync( "Multiple Matches", "You must enter the vehicle VIN in full, please try again. If the issue persists there may be a duplicate VIN.", "OK" );
                                                                    return;
                                                                }

                                                                var result = searchResponse.First();
                                                                await MimevoApiClient.AddVehicleToPerson( Licence.Id, result.AssetId );
                                                                await LoadVehicles();

                                                                // Linking mode is closed only after the add and the
                                                                // reload both finish without throwing.
                                                                IsLinking = false;
                                                                IsLoading = false;
                                                            } );

                               } );

    /// <summary>
    /// A null scan result ends the command without touching SearchVin. Otherwise the scanned value
    /// fills SearchVin and ConnectVinCommand runs through ICommand.Execute, which starts the async
    /// command without awaiting it. This command can therefore finish before the link does.
    /// </summary>
    public ICommand ScanVehicleCommand =>
        new AsyncRelayCommand( async () =>
                               {
                                   var result = await _scanner.ScanAsync( "Scan vehicle" );

                                   if(result is null)
                                       return;

                                   SearchVin = result;
                                   ConnectVinCommand.Execute( null );
                               } );

    /// <summary>
    /// Replaced as a whole by LoadVehicles. The check compares references, so setting the same
    /// collection instance raises nothing.
    /// </summary>
    public ObservableCollection<BasicVehicle> Vehicles
    {
        get => _vehicles;
        set
        {
            if(Equals( _vehicles, value ))
                return;

            _vehicles = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Its Id keys every load, remove and add call on this page.
    /// </summary>
    public Api.Mimevo.Response.LicenceResponse Licence { get; set => SetField( ref field, value ); }

    public MimevoEvent SelectedEvent { get; set => SetField( ref field, value ); }
}

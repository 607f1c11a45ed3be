/*
 * Builds a list of driver licences, either by typing a name and searching or by scanning a licence
 * barcode. Both paths look the licence up through the speedway API client and end in
 * AddDriverLicence, which skips duplicates, numbers the entry and clears the typed text. The
 * search path uses IsBusy to ignore repeat calls while a request runs, and asks the user to choose
 * when several drivers match. The constructor takes its services from the global service locator,
 * so the locator must be set up before the view is created.
 */
using CommunityToolkit.Mvvm.Input;
using CommonServiceLocator;
using Sporty.Api.Speedway;
using GarmeRen.Extensions;
using GarmeRen.Speedway.Models;
using Sporty.Maui.Views.Fields;
using Sporty.Shared.Services;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Sporty.Shared.Views.Fields;

public partial class SpDriverField : ContentView
{
    
    private readonly  ISpeedwayApiClient _speedwayApi;
    private readonly IDialogService _dialogService;
    private readonly IBarcodeScannerService _barcodeScanner;
    private string _text;
    /// <summary>
    /// Starts as an empty collection rather than null, so AddDriverLicence and the remove command
    /// can use it before anything is bound.
    /// </summary>
    private ObservableCollection<BasicDriverLicence> _names = new ObservableCollection<BasicDriverLicence>();
    public SpDriverField()
    {
        InitializeComponent();
        _speedwayApi = ServiceLocator.Current.GetInstance<ISpeedwayApiClient>();
        _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
        _barcodeScanner = ServiceLocator.Current.GetInstance<IBarcodeScannerService>();
    }

    // Value property (independent name)
    public string Text
    {
        get => _text;
        set
        {
            // The comparison is ordinal, so text that differs only in letter case still counts as
            // new and raises PropertyChanged.
            if (string.Equals(_text, value, StringComparison.Ordinal))
                return;

            _text = value;
            OnPropertyChanged();
        }
    }

    // Title bindable property
    public static BindableProperty TitleProperty =
        BindableProperty.Create(
            nameof(Title),
            typeof(string),
            typeof(SpTextField),
            default(string),
            BindingMode.TwoWay);

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set
        {
            // ignore identical sets to avoid loops
            if (string.Equals((string?)GetValue(TitleProperty), value, StringComparison.Ordinal))
                return;

            SetValue(TitleProperty, value); // set only; binding will keep UI in sync
            OnPropertyChanged();
        }
    }

    // Placeholder bindable property
    public static BindableProperty PlaceholderProperty =
        BindableProperty.Create(
            nameof(Placeholder),
            typeof(string),
            typeof(SpTextField),
            default(string),
            BindingMode.TwoWay);

    public string Placeholder
    {
        get => (string)GetValue(PlaceholderProperty);
        set
        {
            if (string.Equals((string?)GetValue(PlaceholderProperty), value, StringComparison.Ordinal))
                return;

            SetValue(PlaceholderProperty, value);
            OnPropertyChanged();
        }
    }

    public ICommand ScanLicenceCommand => new AsyncRelayCommand(async () =>
    {
        // A null scan result ends the command before any request is made. Otherwise the scanned
        // text becomes an id through ToInt and is looked up by that id. Any exception from the
        // lookup is caught, so nothing is added.
        var drv = await _barcodeScanner.ScanAsync("Scan licence");
        if (drv is null) return;
        var id = drv.ToInt();
        try{
            var response = await _speedwayApi.LicenceAsync(id);
            AddDriverLicence(new BasicDriverLicence(response.Id,response.FirstName,response.LastName));
        }
        catch (Exception e)
        {
            
        }
        return;
    });

    public void AddDriverLicence(BasicDriverLicence licence)
    {
        // A licence whose id is already in the list is dropped silently, so the list holds at most
        // one entry per id.
        if(Names.Any( x => x.LicenceId == licence.LicenceId)) return;
        // ItemNumber is one-based and follows insertion order: with two entries present, the next
        // one gets 3. Removing an entry does not renumber the others.
        licence.ItemNumber = Names.Count + 1;
        Names.Add(licence);
        // Text is cleared only after a real add. When a duplicate is dropped, the typed text
        // stays.
        Text = "";
    }

    private bool _isBusy;
    public bool IsBusy
    {
        get => _isBusy;
        set{
            if(_isBusy == value) return;
            _isBusy = value;
            OnPropertyChanged();
        }
    }

    public ICommand RemoveDriverCommand => new Command<BasicDriverLicence>((dl) =>
    {
        // The command removes the item passed as its parameter. An item that is not in the list
        // leaves the list unchanged.
        Names.Remove(dl);
    });
    public ICommand FindLicenceCommand => new AsyncRelayCommand(async () =>
    {
        if (IsBusy)return;
        try
        {
            // Empty or whitespace text shows a toast and returns before IsBusy is set, so no
            // search request is made.
            if (Text.IsNullOrWhiteSpace())
            {
                _dialogService.Toast("Please enter a drivers name",true);
                return;
            }

            IsBusy = true;
            var result = await _speedwayApi.LicenceSearchAsync(Text);
            if (!result.Results.Any())
            {
                _dialogService.Toast($"We could not find any matches for '{Text}'",true);
                return;
            }

            // When there are two or more matches, the user picks from an action sheet with labels
            // of the form "(id) first last". The returned label is matched back against those
            // labels, so Cancel or any label that does not match adds nothing.
            if (result.Results.Length > 1)
            {
                var options = result.Results.Select(x => new
                {
                    Display = $"({x.Id}) {x.FirstName} {x.LastName}",
                    Obj = x
                }).ToArray();
                var choice = await _dialogService.ActionSheetAsync(
                "Driver Selection",
                "Cancel",
                null,
                options.Select(x => x.Display).ToArray());
                // User picked a name 
                var driver = options.FirstOrDefault(x => x.Display == choice);
                if (driver != null)
                {
                    AddDriverLicence(new BasicDriverLicence(
                        driver.Obj.Id,
                        driver.Obj.FirstName,
                        driver.Obj.LastName));
                }

                return;
            }

            // A single match is added without asking the user.
            var d = result.Results.First();
            AddDriverLicence(new BasicDriverLicence(
                d.Id,
                d.FirstName,
                d.LastName));
        }
        catch (Exception e)
        {
            
        }
        finally
        {
            // This runs on every exit, including the early returns, so IsBusy does not stay true
            // after a search.
            IsBusy = false;
        }
        
    });
    
    public ObservableCollection<BasicDriverLicence> Names
    {
        get => _names;
        set
        {
            if (Equals(_names, value)) return;
            _names = value;
            // The command getter builds a new Command on each access, so raising this change makes
            // bindings fetch a fresh instance along with the new list.
            OnPropertyChanged(nameof(RemoveDriverCommand));
            OnPropertyChanged();
        }
    }
    
    private bool _isRequired = false;
    public bool IsRequired
    {
        get => _isRequired;
        set
        {
            if(_isRequired == value) return;
            _isRequired = value;
            OnPropertyChanged();
        }
    }
}

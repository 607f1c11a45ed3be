/*
 * Backs a form field where the user picks a speedway engine's two seals, engine id and capacity,
 * either preset through SetInitialEngineSeals or found through SearchCommand. A search sends
 * SearchValue to the speedway API, lists the matches in an action sheet and passes the chosen item
 * to the SelectSeal command, which fills the four engine properties. Changes to the seals or
 * capacity are pushed to listeners through EngineSealsChanged. Each search ends by raising
 * SearchOutcome or by showing an error alert. The state flags such as IsBusy, NoSearchResults and
 * HasSelectedFromSearch are set by the search and cleared by Reset when the next search starts.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using GarmeRen.Enums;
using GarmeRen.EventsArgs;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Services;

namespace Sporty.Shared.Views.Fields;

public partial class SpSpeedwayEngineSealField
{
    /// <summary>
    /// Title and Placeholder are bindable properties; a value set through a binding goes straight
    /// to SetValue and skips the CLR setters below.
    /// </summary>
    public static BindableProperty TitleProperty = BindableProperty
        .Create(nameof(Title), typeof(string), typeof(SpSpeedwayEngineSealField));

    public static BindableProperty PlaceholderProperty = BindableProperty
        .Create(nameof(Placeholder), typeof(string), typeof(SpSpeedwayEngineSealField));
    
    /// <summary>
    /// Backing fields for the selected engine's data; they are plain fields, so the UI hears of
    /// changes only through the OnPropertyChanged calls in their setters.
    /// </summary>
    private string _engineSeal1;
    private string _engineSeal2;
    private string _capacity;

    public SpSpeedwayEngineSealField()
    {
        InitializeComponent();
        // Both services are resolved once here and kept for the control's lifetime.
        _speedwayApi = ServiceLocator.Current.GetInstance<ISpeedwayApiClient>();
        _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
    }

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set
        {
            if (string.Equals(Title, value)) return;

            SetValue(TitleProperty, value);
            OnPropertyChanged();
        }
    }
    
    public string Placeholder
    {
        get => (string)GetValue(PlaceholderProperty);
        set
        {
            if (string.Equals(Placeholder, value)) return;

            SetValue(PlaceholderProperty, value);
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// Each change raises a change for SelectSeal, so bindings read it again and get a fresh
    /// command instance, and raises EngineSealsChanged with a snapshot of all four values as they
    /// stand at that moment.
    /// </summary>
    public string EngineSeal1
    {
        get => _engineSeal1;
        set
        {
            if (_engineSeal1 == value) return;
            _engineSeal1 = value;
            OnPropertyChanged(nameof(SelectSeal));
            OnEngineSealsChanged();
            OnPropertyChanged();
        }
    }
    
    public string EngineSeal2
    {
        get => _engineSeal2;
        set
        {
            if (_engineSeal2 == value) return;
            _engineSeal2 = value;
            OnPropertyChanged(nameof(SelectSeal));
            OnPropertyChanged();
            OnEngineSealsChanged();
            OnPropertyChanged(nameof(EngineSeal1));
        }
    }
    
    public string Capacity
    {
        get => _capacity;
        set
        {
            if (_capacity == value) return;
            _capacity = value;
            OnPropertyChanged(nameof(SelectSeal));
            OnEngineSealsChanged();
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Preloads an existing record without a search. The setters run in order, so
    /// EngineSealsChanged subscribers can get up to three snapshots, each taken before EngineId is
    /// assigned. Example: seal1 "A1", seal2 "B2", engineId "7", capacity "250" sets SearchValue to
    /// "A1,B2" and returns "A1,B2,7,250CC".
    /// </summary>
    public string SetInitialEngineSeals(string seal1, string seal2, string engineId, string capacity)
    {
        EngineSeal1 = seal1;
        EngineSeal2 = seal2;
        Capacity = capacity;
        SearchValue = seal1 + "," + seal2;
        EngineId = engineId;
        return $"{seal1},{seal2},{engineId},{capacity}CC";
    }
    /// <summary>
    /// Unlike the seals and capacity, setting EngineId does not raise EngineSealsChanged; the id
    /// reaches listeners only in the next snapshot.
    /// </summary>
    public string EngineId
    {
        get => _engineId;
        set
        {
            if (_engineId == value) return;
            _engineId = value;
            OnPropertyChanged(nameof(SelectSeal));
            OnPropertyChanged();
        }
    }

    private readonly ISpeedwayApiClient _speedwayApi;
    private readonly IDialogService _dialogService;
    private bool _isAddingNewSeals;
    private string _searchValue;
    private bool _isBusy;
    private string _engineId;
    private bool _hasSelectedFromSearch;
    private bool _noSearchResults;
    private bool _addNewSeal;
    private bool _isRequired;
    private SportyFormQuestion _passFailQuestion;

    public bool IsAddingNewSeals
    {
        get => _isAddingNewSeals;
        set
        {
            if (_isAddingNewSeals == value) return;
            _isAddingNewSeals = value;
            OnPropertyChanged();
        }
    }

    public bool IsBusy
    {
        get => _isBusy;
        set
        {
            if (_isBusy == value) return;
            _isBusy = value;
            OnPropertyChanged();
        }
    }

    public string SearchValue
    {
        get => _searchValue;
        set
        {
            if (string.Equals(_searchValue, value)) return;
            _searchValue = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// SearchOutcome tells whether a search found nothing, was cancelled or produced a selection;
    /// it is not raised when the search throws.
    /// </summary>
    public event EventHandler<EngineSeals> EngineSealsChanged;
    public event EventHandler<EngineSealSearchOutcome> SearchOutcome;

    private void OnEngineSealsChanged()
    {
        EngineSealsChanged?.Invoke(this, new EngineSeals
        {
            EngineSeal1 = EngineSeal1,
            EngineSeal2 = EngineSeal2,
            EngineId = EngineId,
            Capacity = Capacity,
        });
    }

    public ICommand SelectSeal
    {
        // A new command is built on every read. Executing it assigns through the setters, so
        // EngineSealsChanged fires once per changed seal or capacity and once more at the end, and
        // that last snapshot holds all four new values. SearchValue becomes display text with the
        // make in third place, such as seals, make and "250CC".
        get => new Command<SearchEngineSealsResponse.Item>((item) =>
        {
            EngineSeal1 = item.Seal1;
            EngineSeal2 = item.Seal2;
            EngineId = item.Id.ToString();
            Capacity = item.Capacity.ToString();
            SearchValue = $"{item.Seal1},{item.Seal2},{item.Make},{item.Capacity}CC";
            
            OnEngineSealsChanged();
            
            IsAddingNewSeals = false;
        });
    }

    public bool HasSelectedFromSearch
    {
        get => _hasSelectedFromSearch;
        set
        {
            if (_hasSelectedFromSearch == value) return;
            _hasSelectedFromSearch = value;
            OnPropertyChanged();
        }
    }

    public bool NoSearchResults
    {
        get => _noSearchResults;
        set
        {
            if (_noSearchResults == value) return;
            _noSearchResults = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Clears the result flags so nothing from an earlier search stays set; only a successful
    /// selection sets AddNewSeal and HasSelectedFromSearch again.
    /// </summary>
    private void Reset()
    {
        NoSearchResults = false;
        IsAddingNewSeals = false;
        AddNewSeal = false;
        HasSelectedFromSearch = false;
    }

    public ICommand SearchCommand
    {
        get => new AsyncRelayCommand(async () =>
        {
            // IsBusy is set first and cleared in finally, which also runs on the early returns for
            // no results and for cancel.
            IsBusy = true;
            Reset();
            try
            {
                var searchResults = await _speedwayApi.SearchEngineSeals(SearchValue);
                if (searchResults.Count == 0)
                {
                    NoSearchResults = true;
                    SearchOutcome?.Invoke(this, EngineSealSearchOutcome.NoResult);
                    return;
                }

                // ToDictionary throws on a repeated key, so two results with equal seals, make and
                // capacity fall into the catch: an error message is shown, no outcome event is
                // raised and IsBusy is cleared.
                var keyValues = searchResults.ToDictionary(x => $"{x.Seal1} | {x.Seal2} | {x.Make} | {x.Capacity}CC", x => x);
                
                // Each match becomes a button whose text is its dictionary key, so the chosen text
                // maps straight back to its result item. The cancel label passed here is the same
                // text tested below.
                var answer = await _dialogService.ActionSheetAsync(
                    "Select a Seal", "Cancel", null,
                    keyValues.Select(x => x.Key).ToArray());
                
                // An answer with no value, or equal to the cancel label, leaves the current seals
                // and SearchValue unchanged.
                if (!answer.HasValue() || answer.EqualsAny("Cancel"))
                {
                    SearchOutcome?.Invoke(this, EngineSealSearchOutcome.Cancelled);
                    return;
                }
                
                // The outcome is raised before SelectSeal runs, so its handlers still see the
                // previous seals.
                SearchOutcome?.Invoke(this, EngineSealSearchOutcome.ResultFound);
                SelectSeal.Execute(keyValues[answer]);
                AddNewSeal = true;
                HasSelectedFromSearch = true;
            }
            catch
            {
                // Any exception from the API call, the dictionary build, the sheet or the
                // selection lands here, and the flags stay as Reset left them.
                await _dialogService.AlertAsync("Search failed", "The engine seal search could not be completed.", "OK");
            }
            finally
            {
                IsBusy = false;
            }
        });
    }
    
    public bool AddNewSeal
    {
        get => _addNewSeal;
        set
        {
            if (_addNewSeal == value) return;
            _addNewSeal = value;
            OnPropertyChanged();
        }
    }

    public bool IsRequired
    {
        get => _isRequired;
        set
        {
            if (_isRequired == value) return;
            _isRequired = value;
            // RequiredValue is derived from this flag, so its change is raised here so that
            // bindings refresh the " *" suffix.
            OnPropertyChanged(nameof(RequiredValue));
            OnPropertyChanged();
        }
    }

    public string RequiredValue => IsRequired ? " *" : string.Empty;

    /// <summary>
    /// Nothing in this file reads this value beyond its getter; the setter only stores it and
    /// announces the change.
    /// </summary>
    public SportyFormQuestion PassFailQuestion
    {
        get => _passFailQuestion;
        set
        {
            if (Equals(_passFailQuestion, value)) return;
            _passFailQuestion = value;
            OnPropertyChanged();
        }
    }
}

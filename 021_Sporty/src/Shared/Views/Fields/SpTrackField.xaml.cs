/*
 * Provides a picker view for choosing a speedway track. On construction it gets the API client and
 * the current user from the service locator, then starts loading tracks without waiting for them.
 * When the list arrives, the items and a default selection derived from the user are set on the UI
 * dispatcher. Title, Placeholder and SelectedItem are bindable properties whose setters skip equal
 * values before notifying. Items and IsRequired use plain fields, and IsRequired also notifies
 * RequiredValue.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway;
using Sporty.Maui.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Track = Sporty.Api.Speedway.Response.TracksResponse.Track;

namespace Sporty.Shared.Views.Fields;

public partial class SpTrackField : ContentView
{
    private readonly ISpeedwayApiClient _speedwayApi;
    private readonly UserLoginDetails _currentUser;
    /// <summary>
    /// Two-way binding lets the default chosen after loading flow back to the binding source.
    /// </summary>
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(Track), typeof(SpTrackField), defaultValue: default(Track?), BindingMode.TwoWay); 

    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(SpTrackField), defaultValue: default(string?), BindingMode.OneWay); 

    public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(SpTrackField), defaultValue: default(string?), BindingMode.OneWay); 

    private ObservableCollection<Track> _items = new ObservableCollection<Track>();

    public SpTrackField()
    {
        InitializeComponent();
        // Both fields are assigned before LoadAsync starts, since it reads them.
        _speedwayApi = ServiceLocator.Current.GetInstance<ISpeedwayApiClient>();
        var userManager = ServiceLocator.Current.GetInstance<IUserManager>();
        _currentUser = userManager.CurrentUser();
        // The task is not awaited, so the constructor returns before any tracks arrive and Items
        // stays empty until then.
        LoadAsync().ConfigureAwait(false);
    }

    private async Task LoadAsync()
    {
        // Any failure in fetching or dispatching is caught here, and the view keeps its current
        // list and selection.
        try
        {
            var results = await _speedwayApi.TracksAsync();

            // Assigning inside the dispatcher raises the property-change notifications on the UI
            // thread, whatever thread the API call resumes on.
            await Microsoft.Maui.Controls.Application.Current.Dispatcher.DispatchAsync(() =>
            {
                Items = new ObservableCollection<Track>(results.Tracks);

                // Items is assigned first, so the selection refers to a track that is already in
                // the list.
                var defaultItem = _currentUser.GetDefaultSpeedwayTrack(results.Tracks, 0);
                SelectedItem = defaultItem;
            });
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Each read of this property creates a new RelayCommand.
    /// </summary>
    public ICommand FieldTappedCommand => new RelayCommand(() => AppDropDownPicker.FocusFix());

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set
        {
            if (string.Equals(Title, value, StringComparison.Ordinal))
                return;

            SetValue(TitleProperty, value);
            OnPropertyChanged();
        }
    }

    public string Placeholder
    {
        get => (string)GetValue(PlaceholderProperty);
        set
        {
            if (string.Equals(Placeholder, value, StringComparison.Ordinal))
                return;

            SetValue(PlaceholderProperty, value);
            OnPropertyChanged();
        }
    }

    public Track? SelectedItem
    {
        get => (Track?)GetValue(SelectedItemProperty);
        set
        {
            // Static Equals uses the type's Equals, so an equal track causes no SetValue and no
            // notification.
            if (Equals(SelectedItem, value))
                return;

            SetValue(SelectedItemProperty, value);
            OnPropertyChanged();
        }
    }

    public ObservableCollection<Track> Items
    {
        get => _items;
        set
        {
            // ObservableCollection compares by reference, so a new collection holding the same
            // tracks still replaces the old one and notifies.
            if (Equals(_items, value))
                return;

            _items = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// This returns " *" when IsRequired is true and an empty string otherwise, and it has no
    /// backing field.
    /// </summary>
    public string RequiredValue => IsRequired ? " *" : string.Empty;
    
    private bool required;
    public bool IsRequired
    {
        get => required;
        set
        {
            if (required == value)
                return;

            required = value;
            // RequiredValue is computed, so its change is raised here whenever IsRequired changes.
            OnPropertyChanged(nameof(RequiredValue));
            OnPropertyChanged();
        }
    }
}

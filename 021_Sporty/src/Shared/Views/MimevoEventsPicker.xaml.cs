using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Helpers;
using Sporty.Shared.Services;
using System.Windows.Input;


namespace Sporty.Shared.Views;

/// <summary>
/// Класс-обертка для выбора события.
/// </summary>
public partial class MimevoEventsPicker : ContentView
{
    /// <summary>
    /// Выбранное событие.
    /// </summary>
    public static BindableProperty SelectedItemProperty =
        BindableProperty.Create(nameof(SelectedItem), typeof(MimevoEvent), typeof(MimevoEventsPicker), null, BindingMode.TwoWay);

    public static BindableProperty TitleProperty =
        BindableProperty.Create(nameof(Title), typeof(string), typeof(MimevoEventsPicker), null, BindingMode.OneWay);

    public static BindableProperty PlaceholderProperty =
        BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(MimevoEventsPicker), null, BindingMode.OneWay);

    /// <summary>
    /// Комманда для загрузки и обновления информации из MIMEVO.
    /// </summary>
    public static BindableProperty DownloadEventCommandProperty =
        BindableProperty.Create(nameof(DownloadEventCommand), typeof(ICommand), typeof(MimevoEventsPicker), null, BindingMode.OneWay);

    /// <summary>
    /// Команда для регистрации на выбранное событие.
    /// </summary>
    public static BindableProperty EventRegistrationCommandProperty =
        BindableProperty.Create(nameof(EventRegistrationCommand), typeof(ICommand), typeof(MimevoEventsPicker), null, BindingMode.OneWay);

    /// <summary>
    /// Команда тапа по полю с выбором события.
    /// </summary>
    public ICommand FieldTappedCommand => new RelayCommand(() => {
        // Taps before LoadAsync finishes are ignored, so the popup never opens over a partial
        // list. _isLoaded is set in finally, so after a failed load the popup still opens with
        // whatever _items holds.
        if (!_isLoaded)
            return;

        var popup = new SportyListPopup
        {
            Title = "Events",
            DisplayProperty = "PickerDisplay",
            ItemSource = _items,
            Size = new Size(300, 400),
            PrimaryColor = ResourceHelper.Colour("MimevoPrimary")
        };
        popup.Closed += (sender, args) =>
        {
            // A null result leaves the current selection unchanged, so the selection can't be
            // cleared through the popup.
            if (args.Result == null)
                return;
            // A result that is not an MimevoEvent sets SelectedItem to null, which shows the
            // placeholder.
            SelectedItem = args.Result as MimevoEvent ?? null;
        };

        _navigationService.ShowPopup(popup);
    });

    private readonly IMimevoEventsService _mimevoEventService;
    private readonly IDialogService _dialogService;
    private List<MimevoEvent> _items = new List<MimevoEvent>();
    private bool _isLoaded = false;

    public string Title
    {
        get => (string)GetValue(TitleProperty);

        set
        {
            if (string.Equals(Title, value))
                return; //Без этого свойства начинает дергаться текст в label в области заголовка (по невыясненным пока причинам)
            SetValue(TitleProperty, value);
            OnPropertyChanged(nameof(Title));
        }
    }

    private readonly INavigationService _navigationService;
    /// <summary>
    /// Подсказка.
    /// </summary>
    public string Placeholder
    {
        get => (string)GetValue(PlaceholderProperty);

        set
        {
            if (string.Equals(Placeholder, value))
                return; //Без этого свойства начинает дергаться текст в label в области заголовка (по невыясненным пока причинам)

            SetValue(PlaceholderProperty, value);
            OnPropertyChanged(nameof(Placeholder));
        }
    }

    /// <summary>
    /// Выбранное событие.
    /// </summary>
    public MimevoEvent SelectedItem
    {
        get => (MimevoEvent)GetValue(SelectedItemProperty);
        set
        {
            // object.Equals uses MimevoEvent's own Equals if it overrides it; otherwise the same
            // instance is skipped and a new but equal one is still set.
            if (object.Equals(SelectedItem, value))
                return; //Без этого свойства начинает дергаться текст в label в области заголовка (по невыясненным пока причинам)

            SetValue(SelectedItemProperty, value);
            OnPropertyChanged(nameof(SelectedItem));
        }
    }

    /// <summary>
    /// Комманда для загрузки и обновления информации из MIMEVO.
    /// </summary>
    public ICommand DownloadEventCommand
    {
        get => (ICommand)GetValue(DownloadEventCommandProperty);
        set
        {
            if (object.Equals(DownloadEventCommand, value))
                return; //Без этого свойства начинает дергаться текст в label в области заголовка (по невыясненным пока причинам)

            SetValue(DownloadEventCommandProperty, value);
            OnPropertyChanged(nameof(DownloadEventCommand));
        }
    }

    /// <summary>
    /// Команда для регистрации на выбранное событие.
    /// </summary>
    public ICommand EventRegistrationCommand
    {
        get => (ICommand)GetValue(EventRegistrationCommandProperty);
        set
        {
            if (object.Equals(EventRegistrationCommand, value))
                return; //Без этого свойства начинает дергаться текст в label в области заголовка (по невыясненным пока причинам)

            SetValue(EventRegistrationCommandProperty, value);
            OnPropertyChanged(nameof(EventRegistrationCommand));
        }
    }

    private bool _isLoading;
    public bool IsLoading
    {
        get => _isLoading;
        // IsLoading is a plain field, not a BindableProperty, so only this control can set it and
        // the XAML binding sees changes only through OnPropertyChanged.
        private set
        {
            if (_isLoading == value)
                return; //Без этого свойства начинает дергаться текст в label в области заголовка (по невыясненным пока причинам)

            _isLoading = value;
            OnPropertyChanged(nameof(IsLoading));
        }
    }

    public MimevoEventsPicker()
    {
        this.InitializeComponent();

        _mimevoEventService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IMimevoEventsService>();
        _dialogService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IDialogService>();
        _navigationService = CommonServiceLocator.ServiceLocator.Current.GetInstance<INavigationService>();

        // LoadAsync is not awaited, so the constructor returns before events are loaded; _isLoaded
        // and IsLoading cover the time until it finishes.
        LoadAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// Методы вызываемые в конструкторе.
    /// </summary>
    private async Task LoadAsync()
    {
        try
        {
            IsLoading = true;
            // Old event data is cleared before listing, so the list only holds what
            // ListEventsAsync returns after the clear.
            _mimevoEventService.ClearOldEventData();

            var events = (await _mimevoEventService.ListEventsAsync()).ToList();
            // MimevoEvent.NonEvent is always the first entry, so the "no event" choice sits on top
            // even when the service returns no events.
            events.Insert(0, MimevoEvent.NonEvent);
            _items = events;
            
            // With NonEvent at index 0, the default selection, when the source holds none, is
            // the "no event" choice, never a real event.
            SelectedItem ??= _items.FirstOrDefault();
            // SelectedItem's setter already raises this when the value changes; this extra call
            // also raises it when the value was unchanged.
            OnPropertyChanged(nameof(SelectedItem));
        }
        catch(Exception)
        {
        }
        finally
        {
            // Set in finally so the field becomes tappable and the loading overlay goes away even
            // when loading throws.
            _isLoaded = true;
            IsLoading = false;
        }
    }
}

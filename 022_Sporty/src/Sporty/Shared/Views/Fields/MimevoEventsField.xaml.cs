/*
 * A Xamarin.Forms field for picking a Mimevo event from a drop-down. The constructor resolves the
 * events service and user manager from the service locator, then starts an unawaited load that
 * fetches the events, replaces Items on the main thread and fills SelectedItem if nothing is bound
 * yet. Title, Placeholder and SelectedItem are bindable properties whose setters return early on
 * an equal value, so nothing is stored or notified. Tapping the field focuses the picker.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Sporty.Shared.Views.Fields
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MimevoEventsField
    {
        /* Private Vars
      ***************************************************/
        private readonly UserLoginDetails _currentUser;
        private readonly IMimevoEventsService _eventsService;

        /* Constructors
***************************************************/

        public MimevoEventsField()
        {
            InitializeComponent();

            _eventsService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IMimevoEventsService>();
            var _userManager = CommonServiceLocator.ServiceLocator.Current.GetInstance<IUserManager>();
            _currentUser = _userManager.CurrentUser();
            // The task is not awaited, so the constructor returns before any events arrive and
            // Items stays empty until then. LoadAsync catches its own exceptions, so the discarded
            // task never faults.
            LoadAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// TwoWay means a value set on this property is pushed back to the bound source as well as
        /// received from it.
        /// </summary>
        public static BindableProperty SelectedItemProperty = BindableProperty.Create(
            nameof(SelectedItem),
            typeof(MimevoEvent),
            typeof(MimevoEventsField),
            null,
            BindingMode.TwoWay);


        /* Public Properties
        ***************************************************/

        /* Taps
***************************************************/
        public System.Windows.Input.ICommand FieldTappedCommand
        {
            get
            {
                // The getter builds a new Command on every read.
                return new Command(() =>
                {

                AppDropDownPicker.Focus();

            });


            }
        }  

        public static BindableProperty TitleProperty = BindableProperty.Create(
          nameof(Title),
          typeof(string),
          typeof(MimevoEventsField),
          null,
          BindingMode.OneWay);

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set
            {
                // The comparison is ordinal, so only text that differs exactly, including by case,
                // is stored and raises a change notification.
                if (string.Equals(Title, value, StringComparison.Ordinal))
                    return;

                SetValue(TitleProperty, value);
                OnPropertyChanged();
            }
        }

        public static BindableProperty PlaceholderProperty = BindableProperty.Create(
         nameof(Placeholder),
         typeof(string),
         typeof(MimevoEventsField),
         null,
         BindingMode.OneWay);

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

        public MimevoEvent SelectedItem
        {
            get => (MimevoEvent)GetValue(SelectedItemProperty);
            set
            {
                // The static object.Equals treats two nulls as equal, so clearing an already empty
                // selection raises no notification.
                if (Equals(SelectedItem, value)) return;

                SetValue(SelectedItemProperty, value);
                OnPropertyChanged();
            }
        }



        /// <summary>
        /// This is a plain field, not a bindable property, so bindings see a new collection only
        /// through the Items setter's notification.
        /// </summary>
        private ObservableCollection<MimevoEvent> _items = new ObservableCollection<MimevoEvent>();

        public ObservableCollection<MimevoEvent> Items
        {
            get => _items;
            set
            {
                if (Equals(_items, value)) return;
                _items = value;
                OnPropertyChanged();
            }
        }

        /* Private Functions
        ***************************************************/
        private async Task LoadAsync()
        {
            try
            {
                // Any failure here is swallowed by the catch below, which leaves Items and
                // SelectedItem as they were.
                var results = await _eventsService.ListEventsAsync();

                // Items and SelectedItem drive the UI, and the await above may resume off the main
                // thread, so both are set through the main-thread dispatcher.
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    Items = new ObservableCollection<MimevoEvent>(results);
                    // The first event is chosen only when none is bound yet; an empty list leaves
                    // SelectedItem null, which shows the placeholder label instead of an event name.
                    SelectedItem = SelectedItem ?? results.FirstOrDefault();
                });
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}

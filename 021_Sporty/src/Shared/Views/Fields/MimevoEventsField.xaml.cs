/*
 * Shows a drop-down of events from the events service and exposes the chosen one for binding. The
 * constructor resolves its services, then starts a load that does not block it. That load replaces
 * Items on the UI dispatcher and fills SelectedItem if it is still empty. Title, Placeholder and
 * SelectedItem are bindable properties whose setters return early on an equal value. Tapping the
 * field calls FocusFix on the AppDropDownPicker element.
 */
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using Serilog;
using Sporty.Maui.Extensions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Sporty.Shared.Views.Fields
{
    public partial class MimevoEventsField
    {
        /// <summary>
        /// Read once from the user manager while the control is built, so a later change of the
        /// current user does not reach this instance.
        /// </summary>
        private readonly UserLoginDetails _currentUser;
        private readonly IMimevoEventsService _eventsService;


        /// <summary>
        /// Binds two-way by default, so a pick made in the control is written back to the bound
        /// source without setting a Mode in XAML.
        /// </summary>
        public static BindableProperty SelectedItemProperty = BindableProperty.Create(
        propertyName: "SelectedItem",
        returnType: typeof(MimevoEvent),
        declaringType: typeof(MimevoEventsField),
        defaultValue: null,
        defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// One-way by default: the value flows from the binding source into the control only.
        /// </summary>
        public static BindableProperty TitleProperty = BindableProperty.Create(
            propertyName: "Title",
            returnType: typeof(string),
            declaringType: typeof(MimevoEventsField),
            defaultBindingMode: BindingMode.OneWay);

        public static BindableProperty PlaceholderProperty = BindableProperty.Create(
            propertyName: "Placeholder",
            returnType: typeof(string),
            declaringType: typeof(MimevoEventsField),
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Starts as an empty collection, so the picker binds to a non-null list before loading
        /// finishes.
        /// </summary>
        private ObservableCollection<MimevoEvent> source = new();

        public MimevoEventsField()
        {
            InitializeComponent();
            // Resolved while XAML builds the control, so the service locator must be configured
            // before any page that uses this field is created.
            _eventsService = ServiceLocator.Current.GetInstance<IMimevoEventsService>();
            var users = ServiceLocator.Current.GetInstance<IUserManager>();
            _currentUser = users.CurrentUser();

            // Not awaited, so the constructor returns at once and Items stays empty until the
            // dispatched update runs.
            _ = LoadAsync();
        }

        /// <summary>
        /// Each read of this property builds a new RelayCommand.
        /// </summary>
        public ICommand FieldTappedCommand => new RelayCommand(() =>
        {
            AppDropDownPicker.FocusFix();
        });

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set
            {
                // Uses an ordinal comparison, so "Event" and "event" count as different and raise
                // a notification.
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

        public MimevoEvent SelectedItem
        {
            get => (MimevoEvent)GetValue(SelectedItemProperty);
            set
            {
                // object.Equals accepts null on either side, so setting null while the value is
                // already null returns without notifying.
                if (object.Equals(SelectedItem, value))
                    return;
                SetValue(SelectedItemProperty, value);
                OnPropertyChanged();
            }
        }

        public ObservableCollection<MimevoEvent> Items
        {
            get => source;
            set
            {
                // Swapping the whole collection raises a change for Items, so the picker's item
                // source binding reads the new list.
                if (object.Equals(source, value))
                    return;
                source = value;
                OnPropertyChanged();
            }
        }

        private async Task LoadAsync()
        {
            try
            {
                // The list is fetched first, and only the assignments below run on the dispatcher.
                var results = await _eventsService.ListEventsAsync();

                // MAUI/WinUI requires UI updates on main thread
                await Microsoft.Maui.Controls.Application.Current!.Dispatcher.DispatchAsync(() =>
                {
                    // The constructor copies results into a new collection rather than keeping the
                    // service's sequence.
                    Items = new ObservableCollection<MimevoEvent>(results);
                    // When nothing is chosen yet, preselects the first event so the placeholder label
                    // hides at once; an empty result leaves SelectedItem null and the placeholder stays visible.
                    SelectedItem ??= results.FirstOrDefault();

                });
            }
            catch (Exception)
            {
            }
        }

    }
}

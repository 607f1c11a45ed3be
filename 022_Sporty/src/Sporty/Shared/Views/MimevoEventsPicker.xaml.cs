/*
 * Shows a tappable field that opens a list popup of events and keeps the chosen MimevoEvent in a
 * two-way bindable SelectedItem. The constructor resolves the events service and dialog service
 * from the service locator, then starts LoadAsync without awaiting it. That load fills _items with
 * a leading NonEvent entry and sets a default selection. Tapping runs FieldTappedCommand, which
 * opens the popup over whatever _items holds at that moment and writes the dismissed result back
 * to SelectedItem. Title, Placeholder and DownloadEventCommand are bindable values held for XAML
 * and parent bindings.
 */
using CommonServiceLocator;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Helpers;
using Sporty.Shared.Services;
using Sporty.Shared.Views.Popup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MimevoEventsPicker : ContentView
    {
        private readonly IMimevoEventsService _mimevoEventService;
        private readonly IDialogService _dialogService;

        /// <summary>
        /// TwoWay by default, so a choice made in the popup flows back into a bound view-model
        /// property without the binding having to ask for it.
        /// </summary>
        public static BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(MimevoEvent), typeof(MimevoEventsPicker), defaultBindingMode: BindingMode.TwoWay, propertyChanged: null);
        public static BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(MimevoEventsPicker), propertyChanged: null);
        public static BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(MimevoEventsPicker), propertyChanged: null);
        public static BindableProperty DownloadEventCommandProperty = BindableProperty.Create(nameof(DownloadEventCommand), typeof(ICommand), typeof(MimevoEventsPicker), propertyChanged: null);


        /// <summary>
        /// Starts empty and is replaced, not filled, by LoadAsync, so a popup opened before loading
        /// finishes keeps the empty list it was handed.
        /// </summary>
        List<MimevoEvent> _items = new List<MimevoEvent>();
        public MimevoEventsPicker()
        {
            InitializeComponent();

            _mimevoEventService = ServiceLocator.Current.GetInstance<IMimevoEventsService>();
            _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();

            // Not awaited, so the constructor returns at once and the list and default selection
            // arrive later. Exceptions are caught inside LoadAsync, so none reach here.
            LoadAsync().ConfigureAwait(false);
        }

        public ICommand FieldTappedCommand
        {
            get
            {
                // Each read of this property builds a new Command, and each execution builds a new
                // popup with its own Dismissed handler, so handlers never pile up on one popup.
                return new Command(() => 
                {
                    var popup = new SportyListPopup()
                    {
                        Title = "Events",
                        DisplayProperty = "PickerDisplay",
                        ItemSource = _items,
                        Size = new Size(300, 400),
                        PrimaryColor = ResourceHelper.Colour("MimevoPrimary")
                    };

                    // A null result means the popup closed without a pick, and the current
                    // selection is kept.
                    popup.Dismissed += (object sender, PopupDismissedEventArgs args) => {
                        if (args.Result == null) return;

                        // A result that is not an MimevoEvent becomes null here, which clears the
                        // choice and shows the placeholder.
                        SelectedItem = args.Result as MimevoEvent;
                    };

                    Navigation.ShowPopup(popup);
                });
            }
        }

        public string Title
        {
            get
            {
                return (string)GetValue(TitleProperty);
            }
            set
            {
                // Bindings write through SetValue directly and skip this setter, so the ordinal
                // check and the extra OnPropertyChanged only apply when code assigns the property.
                if (string.Equals(Title, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(TitleProperty, value);
                OnPropertyChanged(nameof(Title));
            }
        }

        public string Placeholder
        {
            get
            {
                return (string)GetValue(PlaceholderProperty);
            }
            set
            {
                if (string.Equals(Placeholder, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(PlaceholderProperty, value);
                OnPropertyChanged(nameof(Placeholder));
            }
        }

        public MimevoEvent SelectedItem
        {
            get
            {
                return (MimevoEvent)GetValue(SelectedItemProperty);
            }
            set
            {
                // Equality goes through object.Equals, so whatever Equals MimevoEvent defines
                // decides whether a new value is stored. Reassigning an equal event raises no
                // change.
                if (object.Equals(SelectedItem, value))
                {
                    return;
                }

                SetValue(SelectedItemProperty, value);
                OnPropertyChanged(nameof(SelectedItem));
            }
        }

        public ICommand DownloadEventCommand
        {
            get
            {
                return (ICommand)GetValue(DownloadEventCommandProperty);
            }
            set
            {
                if (object.Equals(DownloadEventCommand, value))
                {
                    return;
                }

                SetValue(DownloadEventCommandProperty, value);
                OnPropertyChanged(nameof(DownloadEventCommand));
            }
        }

        /// <summary>
        /// Builds the same popup as FieldTappedCommand, but hooks the named OnPopupDismissed
        /// handler instead of a lambda.
        /// </summary>
        private void OnFieldTapped()
        {
            var popup = new SportyListPopup()
            {
                Title = "Events",
                DisplayProperty = "PickerDisplay",
                ItemSource = _items,
                Size = new Size(300, 400),
                PrimaryColor = ResourceHelper.Colour("MimevoPrimary")
            };
            popup.Dismissed += OnPopupDismissed;

            Navigation.ShowPopup(popup);
        }

        private void OnPopupDismissed(object sender, PopupDismissedEventArgs args)
        {
            if (args.Result == null) return;

            SelectedItem = args.Result as MimevoEvent;
        }

        async Task LoadAsync()
        {
            try
            {
                // Runs before the listing. If either call throws, the catch below leaves _items
                // and SelectedItem as they were.
                _mimevoEventService.ClearOldEventData();
                var events = (await _mimevoEventService.ListEventsAsync()).ToList();
                // Puts NonEvent first, so it is the top row of the popup and the fallback default.
                events.Insert(0, MimevoEvent.NonEvent);
                _items = events;

                // NonEvent sits at index 0, so the list is never empty here and the default
                // selection, when none is already set, is that entry, not null. The placeholder
                // label therefore stays hidden once loading succeeds.
                SelectedItem = SelectedItem ?? _items.FirstOrDefault();
                // Raised even when the setter above returned early because the value was equal, so
                // bound views re-read SelectedItem once loading ends.
                OnPropertyChanged(nameof(SelectedItem));
            }
            catch (Exception)
            {
            }
        }
    }
}

/*
 * A hidden-by-default view where the user picks one item from a bound collection, then confirms or
 * cancels. Setting IsShown drives IsVisible through a property-changed callback. SelectItemCommand
 * clears IsSelected on every entry, then marks the tapped item and stores it as SelectedItem.
 * Replacing ItemSource or running CancelCommand clears SelectedItem, and CancelCommand also hides
 * the view. SaveCommand is only stored here; this code-behind never executes it.
 */
using System;
using System.Windows.Input;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectionShade : ContentView
    {
        public static BindableProperty SaveCommandProperty =
            BindableProperty.Create(
                propertyName: "SaveCommand",
                returnType: typeof(ICommand),
                declaringType: typeof(SelectionShade),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// Its change callback resets SelectedItem, so the selection never points into a previous
        /// collection.
        /// </summary>
        public static BindableProperty ItemSourceProperty =
            BindableProperty.Create(
                propertyName: "ItemSource",
                returnType: typeof(ICollection<SelectionShadeItem>),
                declaringType: typeof(SelectionShade),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: ItemSourcePropertyChanged);
        public static BindableProperty IsShownProperty =
            BindableProperty.Create(
                propertyName: "IsShown",
                returnType: typeof(bool),
                declaringType: typeof(FootballLineupSubs),
                defaultValue: null,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: IsShownPropertyChanged);

        /// <summary>
        /// Fires on any change, including a change to null; the old entries' IsSelected flags are
        /// left as they were.
        /// </summary>
        private static void ItemSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((SelectionShade)bindable).SelectedItem = null;
        }

        private static void IsShownPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var shade = (SelectionShade)bindable;
            // The callback runs after the new value is stored, so IsShown already returns it here.
            shade.IsVisible = shade.IsShown;
        }

        private string titleField;
        private string confirmBtnTextField = "Submit";
        private SelectionShadeItem selectedItem;
        public SelectionShade()
        {
            InitializeComponent();
            // Forced hidden until IsShown becomes true.
            IsVisible = false;
        }
        /// <summary>
        /// Title and ConfirmBtnText are plain properties with change notification rather than
        /// bindable properties, so they can be set as literals or from code but cannot be binding
        /// targets.
        /// </summary>
        public string Title
        {
            get { return titleField; }
            set
            {
                if (string.Equals(titleField, value)) return;
                titleField = value;
                OnPropertyChanged();
            }
        }
        public string ConfirmBtnText
        {
            get { return confirmBtnTextField; }
            set
            {
                if (string.Equals(confirmBtnTextField, value)) return;
                confirmBtnTextField = value;
                OnPropertyChanged();
            }
        }

        public bool IsShown
        {
            get { return (bool)base.GetValue(IsShownProperty); }
            set
            {
                // Repeated values skip both SetValue and the extra notification.
                if (IsShown == value) return;

                base.SetValue(IsShownProperty, value);
                OnPropertyChanged();
            }
        }
        public ICommand SaveCommand
        {
            get => base.GetValue(SaveCommandProperty) as ICommand;
            set
            {
                if (Equals(SaveCommand, value)) return;

                base.SetValue(SaveCommandProperty, value);
                OnPropertyChanged();
            }
        }
        public ICollection<SelectionShadeItem> ItemSource
        {
            get { return base.GetValue(ItemSourceProperty) as ICollection<SelectionShadeItem>; }
            set
            {
                if (Equals(ItemSource, value)) return;

                base.SetValue(ItemSourceProperty, value);
                // The SelectItemCommand getter builds a new Command on every read, so this
                // notification makes bound controls fetch a fresh one.
                OnPropertyChanged(nameof(SelectItemCommand));
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Example: with three entries and the second selected, tapping the third clears all three
        /// flags and then sets the third, so one flag stays set. ItemSource and item must be
        /// non-null, or this throws NullReferenceException.
        /// </summary>
        public ICommand SelectItemCommand => new Command<SelectionShadeItem>((SelectionShadeItem item) =>
        {
            foreach (var entry in this.ItemSource)
                entry.IsSelected = false;

            this.SelectedItem = item;
            item.IsSelected = true;
        });
        public SelectionShadeItem SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (Equals(selectedItem, value)) return;
                selectedItem = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Cancelling clears SelectedItem but leaves the entries' IsSelected flags unchanged.
        /// </summary>
        public ICommand CancelCommand => new Command(() =>
        {
            IsShown = false;
            SelectedItem = null;
        });
    }
}

/*
 * A reusable navigation bar view that exposes its title, text colour, right-item flag and back and
 * menu commands as bindable properties, each with two-way default binding. The view never reads
 * the two commands itself. Instead, their property-changed callbacks copy each new command onto
 * gesture recognizers created from the XAML, so a command set through a binding or a setter
 * reaches the tap handler.
 */
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomNavBar : ContentView
    {
        /// <summary>
        /// The colour is held as a string and defaults to "White", not as a Color value.
        /// </summary>
        public static readonly BindableProperty TextColourProperty =
            BindableProperty.Create(nameof(TextColour), typeof(string), typeof(CustomNavBar), "White", BindingMode.TwoWay);
        /// <summary>
        /// BackCommandChanged runs after the stored value changes and is what connects the command
        /// to the tap gesture.
        /// </summary>
        public static readonly BindableProperty BackCommandProperty =
            BindableProperty.Create(nameof(BackCommand), typeof(ICommand), typeof(CustomNavBar), null, BindingMode.TwoWay, null, BackCommandChanged);
        public static readonly BindableProperty HasRightItemProperty =
            BindableProperty.Create(nameof(HasRightItem), typeof(bool), typeof(CustomNavBar), false, BindingMode.TwoWay);
        public static readonly BindableProperty MenuCommandProperty =
            BindableProperty.Create(nameof(MenuCommand), typeof(ICommand), typeof(CustomNavBar), null, BindingMode.TwoWay, null, MenuCommandChanged);
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(CustomNavBar), "", BindingMode.TwoWay);

        /// <summary>
        /// Builds the XAML elements, including BackGestureRecognizer and MenuTap, which the command
        /// callbacks write to.
        /// </summary>
        public CustomNavBar() => InitializeComponent();

        public ICommand MenuCommand
        {
            get => (ICommand)GetValue(MenuCommandProperty);
            set
            {
                // Setting the same command again returns early, so no extra property-changed
                // notification is raised.
                if (Equals(MenuCommand, value)) return;
                SetValue(MenuCommandProperty, value);
                OnPropertyChanged();
            }
        }

        public string TextColour
        {
            get => (string)GetValue(TextColourProperty);
            set
            {
                if (TextColour == value) return;
                SetValue(TextColourProperty, value);
                OnPropertyChanged();
            }
        }

        public ICommand BackCommand
        {
            get => (ICommand)GetValue(BackCommandProperty);
            set
            {
                if (Equals(BackCommand, value)) return;
                SetValue(BackCommandProperty, value);
                OnPropertyChanged();
            }
        }
        public string Title
        {
            // Returns null rather than throwing when the stored value is null.
            get => GetValue(TitleProperty)?.ToString();
            set
            {
                if (Title == value) return;
                SetValue(TitleProperty, value);
                OnPropertyChanged();
            }
        }
        public bool HasRightItem
        {
            get => (bool)GetValue(HasRightItemProperty);
            set
            {
                if (HasRightItem == value) return;
                SetValue(HasRightItemProperty, value);
                OnPropertyChanged();
            }
        }

        static void BackCommandChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (bindable is CustomNavBar bar)
            {
                // A null new value does not match this pattern, so the recognizer keeps whatever
                // command it already had.
                if (newvalue is ICommand command)
                {
                    bar.BackGestureRecognizer.Command = command;
                }
            }
        }

        static void MenuCommandChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (bindable is CustomNavBar bar)
            {
                // The menu tap follows the same null rule, so a null command leaves the previous
                // one on MenuTap.
                if (newvalue is ICommand command)
                {
                    bar.MenuTap.Command = command;
                }
            }
        }
    }
}

/*
 * Provides a reusable content view whose look and action are set through bindable properties: a
 * background colour, a line background colour, a text colour, a text label, an icon string, and a
 * command with its parameter. Each property is registered as a static BindableProperty with a
 * two-way default binding mode, so a binding on it also pushes changes made on the view back to
 * its source. The CLR wrappers read through GetValue and write through SetValue, skipping the
 * write when the new value equals the current one. The constructor builds the visual tree from the
 * XAML, which is compiled at build time.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SquareButton : ContentView
    {
        public static BindableProperty BackgroundColourProperty = BindableProperty.Create(
            propertyName: nameof(BackgroundColour),
            returnType: typeof(Color),
            declaringType: typeof(SquareButton),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// When nothing is set, the line colour is orange and the text colour is white; the text,
        /// icon, command and parameter start as null.
        /// </summary>
        public static BindableProperty LineBackgroundColourProperty = BindableProperty.Create(
            propertyName: nameof(LineBackgroundColour),
            returnType: typeof(Color),
            declaringType: typeof(SquareButton),
            defaultValue: Color.Orange,
            defaultBindingMode: BindingMode.TwoWay);

        public static BindableProperty TextColourProperty = BindableProperty.Create(
            propertyName: nameof(TextColour),
            returnType: typeof(Color),
            declaringType: typeof(SquareButton),
            defaultValue: Color.White,
            defaultBindingMode: BindingMode.TwoWay);

        public static BindableProperty TextProperty = BindableProperty.Create(
            propertyName: nameof(Text),
            returnType: typeof(string),
            declaringType: typeof(SquareButton),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.TwoWay);

        public static BindableProperty IconProperty = BindableProperty.Create(
            propertyName: nameof(Icon),
            returnType: typeof(string),
            declaringType: typeof(SquareButton),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// The command is held as an ICommand, and the parameter meant for it is stored separately
        /// in CommandParameterProperty.
        /// </summary>
        public static BindableProperty CommandProperty = BindableProperty.Create(
            propertyName: nameof(Command),
            returnType: typeof(ICommand),
            declaringType: typeof(SquareButton),
            defaultValue: default(ICommand),
            defaultBindingMode: BindingMode.TwoWay);

        public static BindableProperty CommandParameterProperty = BindableProperty.Create(
            propertyName: nameof(CommandParameter),
            returnType: typeof(object),
            declaringType: typeof(SquareButton),
            defaultValue: default(object),
            defaultBindingMode: BindingMode.TwoWay);

        public SquareButton()
        {
            // InitializeComponent creates the children declared in XAML, so any code that touches
            // those children must run after this call.
            InitializeComponent();
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set
            {
                // The static object.Equals accepts null on either side, so assigning null when the
                // command is already null returns early without any notification.
                if (Equals(Command, value))
                    return;

                SetValue(CommandProperty, value);
                // With no argument, OnPropertyChanged takes the caller's member name, so listeners
                // receive "Command" as the changed property.
                OnPropertyChanged();
            }
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set
            {
                // The parameter is compared with object.Equals, so for types that override
                // equality, an equal but distinct instance also counts as no change.
                if (Equals(CommandParameter, value))
                    return;

                SetValue(CommandParameterProperty, value);
                OnPropertyChanged();
            }
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set
            {
                // The ordinal comparison is case-sensitive: changing "Run" to "run" still writes
                // and notifies, while assigning the same characters again does nothing.
                if (string.Equals(Text, value, StringComparison.Ordinal))
                    return;

                SetValue(TextProperty, value);
                OnPropertyChanged();
            }
        }

        public string Icon
        {
            get => (string)GetValue(IconProperty);
            set
            {
                // The icon uses the same ordinal check as the text.
                if (string.Equals(Icon, value, StringComparison.Ordinal))
                    return;

                SetValue(IconProperty, value);
                OnPropertyChanged();
            }
        }

        public Color TextColour
        {
            get => (Color)GetValue(TextColourProperty);
            set
            {
                // Color values are compared with the Color equality operator, so assigning the
                // current colour again raises no change.
                if (TextColour == value)
                    return;

                SetValue(TextColourProperty, value);
                OnPropertyChanged();
            }
        }

        public Color BackgroundColour
        {
            get => (Color)GetValue(BackgroundColourProperty);
            set
            {
                if (BackgroundColour == value)
                    return;

                SetValue(BackgroundColourProperty, value);
                OnPropertyChanged();
            }
        }

        public Color LineBackgroundColour
        {
            get => (Color)GetValue(LineBackgroundColourProperty);
            set
            {
                if (LineBackgroundColour == value)
                    return;

                // Bindings that set LineBackgroundColourProperty directly call SetValue and skip
                // this setter, so the equality check and the extra notification only apply when
                // code assigns the property.
                SetValue(LineBackgroundColourProperty, value);
                OnPropertyChanged();
            }
        }

    }
}

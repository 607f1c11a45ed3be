/*
 * Shows a string vertically by putting each of its characters into its own Label inside
 * ParentStack. Setting either Text or TextStyle, whether directly or through a binding, fires a
 * change callback that throws away all labels and builds them again from the current values. That
 * means a style change also creates new labels.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StackedText : ContentView
    {
        /// <summary>
        /// Both properties default to null and bind two-way by default. A null Text gives an empty
        /// stack.
        /// </summary>
        public static BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(StackedText), null, defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: TextPropertyChanged);

        public static BindableProperty TextStyleProperty = BindableProperty.Create(nameof(TextStyle), typeof(Style), typeof(StackedText), null, defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: TextStylePropertyChanged);

        private static void TextStylePropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (bindable is StackedText textControl)
            {
                textControl.RebuildStack();
            }
        }

        private static void TextPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (bindable is StackedText textControl)
            {
                textControl.RebuildStack();
            }
        }

        private void RebuildStack()
        {
            // Clearing first keeps labels from an earlier string from staying next to the new
            // ones.
            ParentStack.Children.Clear();

            // A null Text becomes an empty array, so the stack just ends up empty. For example,
            // "ab" gives two labels, "a" and "b".
            foreach (var c in Text?.ToCharArray() ?? Array.Empty<char>())
            {
                // The style is read here and copied onto each label.
                ParentStack.Children.Add(new Label { Text = c.ToString(), Style = TextStyle });
            }
        }

        public StackedText()
        {
            InitializeComponent();
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set
            {
                // An ordinally equal string returns early, so neither SetValue nor
                // OnPropertyChanged runs for it.
                if (string.Equals(Text, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(TextProperty, value);
                OnPropertyChanged(nameof(Text));
            }
        }

        public Style TextStyle
        {
            get => (Style)GetValue(TextStyleProperty);
            set
            {
                if (Equals(TextStyle, value))
                {
                    return;
                }

                SetValue(TextStyleProperty, value);
                OnPropertyChanged(nameof(TextStyle));
            }
        }
    }
}

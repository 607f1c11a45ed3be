/*
 * Shows a loading message in a Xamarin.Forms view: the bindable Message property defaults to
 * "Please wait...", and its change callback copies each new value into the LblMessage label.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingView : ContentView
    {
        public static readonly BindableProperty MessageProperty =
            BindableProperty.Create(nameof(Message), typeof(string), typeof(LoadingView), "Please wait...",
                propertyChanged: MessageChanged);

        public LoadingView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the stored value changes; a null new value gives the label null text.
        /// </summary>
        private static void MessageChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((LoadingView)bindable).LblMessage.Text = newValue?.ToString();
        }

        public String Message
        {
            get => GetValue(MessageProperty)?.ToString();
            set
            {
                // An unchanged message, including null to null, returns early without setting or
                // notifying.
                if (string.Equals(Message, value)) return;

                SetValue(MessageProperty, value);
                OnPropertyChanged(nameof(Message));
            }
        }
    }
}

/*
 * A Xamarin.Forms view holding a title and a pass/fail status, both bindable two-way. The pass and
 * fail commands set the status, and any change, from a command or a binding, goes through
 * OnPassFailChanged, which raises StatusChanged and refreshes IsPassed and IsFailed for the XAML
 * bound to them.
 */
using System;
using System.Windows.Input;
using GarmeRen.General;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Fields
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpPassFailButtonField : ContentView
    {
        public static BindableProperty TitleProperty = BindableProperty.Create("Title", typeof(string), typeof(SpPassFailButtonField), null, BindingMode.TwoWay);
        /// <summary>
        /// Defaults to NotSet, so IsPassed and IsFailed are both false until a command or binding
        /// sets a value.
        /// </summary>
        public static BindableProperty PassFailProperty = BindableProperty.Create("PassFail", typeof(PassFail), typeof(SpPassFailButtonField), PassFail.NotSet, BindingMode.TwoWay, propertyChanged: OnPassFailChanged);

        private static void OnPassFailChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var field = (SpPassFailButtonField)bindable;
            // Raised after the value is stored, so handlers reading PassFail see the new value.
            field.StatusChanged?.Invoke(field, (PassFail)newValue);
            // IsPassed and IsFailed are computed, not stored, so bindings learn of a change only
            // through these notifications.
            field.OnPropertyChanged(nameof(IsPassed));
            field.OnPropertyChanged(nameof(IsFailed));
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set
            {
                if (String.Equals(Title, value, StringComparison.Ordinal))
                    return;

                SetValue(TitleProperty, value);
                OnPropertyChanged(nameof(Title));
            }
        }

        public SpPassFailButtonField()
        {
            InitializeComponent();
        }

        public bool IsPassed => PassFail == PassFail.Pass;
        public bool IsFailed => PassFail == PassFail.Fail;

        public PassFail PassFail
        {
            get => (PassFail)GetValue(PassFailProperty);

            set
            {
                if (PassFail == value)
                    return;

                SetValue(PassFailProperty, value);
                OnPropertyChanged(nameof(PassFail));
            }
        }

        public event EventHandler<PassFail> StatusChanged;

        /// <summary>
        /// Tapping Fail twice leaves the status at Fail and raises no second StatusChanged, since
        /// the setter returns on an equal value.
        /// </summary>
        public ICommand FailCommand => new Command(() => PassFail = PassFail.Fail);
        public ICommand PassCommand => new Command(() => PassFail = PassFail.Pass);
    }
}

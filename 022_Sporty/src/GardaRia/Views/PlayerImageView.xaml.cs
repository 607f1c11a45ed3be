/*
 * Lets a page bind an image source, a name and a selected flag onto this view through three
 * bindable properties. Each property's change callback copies the new value into a private nested
 * view model, and that model raises PropertyChanged so the controls in the view's XAML content,
 * which are bound to it, refresh. The model is created in the constructor right after
 * InitializeComponent, and the callbacks dereference it.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GardaRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerImageView : ContentView
    {
        readonly PlayerImageViewModel _vm;
        public PlayerImageView()
        {
            InitializeComponent();
            _vm = new PlayerImageViewModel();
            // Only the inner Content gets the model as its context, so the view keeps its
            // inherited BindingContext and outside bindings to its properties still resolve
            // against the parent's data.
            this.Content.BindingContext = _vm;
        }

        public string PlayerImage
        {
            get
            {
                return (string)GetValue(PlayerImageProperty);
            }
            set
            {
                // Ordinal comparison skips SetValue and the extra notification when the text is
                // unchanged, e.g. assigning "a" twice raises once.
                if (!string.Equals(this.PlayerImage, value, StringComparison.Ordinal))
                {
                    this.SetValue(PlayerImageProperty, value);
                    OnPropertyChanged(nameof(PlayerImage));
                }
            }
        }

        public string Name
        {
            get
            {
                return (string)GetValue(NameProperty);
            }
            set
            {
                if (!string.Equals(this.Name, value, StringComparison.Ordinal))
                {
                    this.SetValue(NameProperty, value);
                    OnPropertyChanged(nameof(Name));
                }
            }
        }
        public bool IsSelected
        {
            get
            {
                // Reads the stored value through its text form; if the text does not parse,
                // TryParse leaves value false.
                bool.TryParse(GetValue(IsSelectedProperty).ToString(), out var value);
                return value;
            }
            set
            {
                if (IsSelected != value)
                {
                    this.SetValue(IsSelectedProperty, value);
                    OnPropertyChanged(nameof(IsSelected));
                }
            }
        }

        /// <summary>
        /// Defaults to an empty string; every change of the stored value runs ImageChanged, which
        /// forwards it to the view model.
        /// </summary>
        public static readonly BindableProperty PlayerImageProperty = BindableProperty.Create(
            propertyName: "PlayerImage",
            returnType: typeof(string),
            declaringType: typeof(PlayerImageView),
            defaultValue: "",
            defaultBindingMode: BindingMode.OneWay,
            validateValue: null,
            propertyChanged: ImageChanged);

        public static readonly BindableProperty NameProperty = BindableProperty.Create(
            propertyName: "Name",
            returnType: typeof(string),
            declaringType: typeof(PlayerImageView),
            defaultValue: "",
            defaultBindingMode: BindingMode.OneWay,
            validateValue: null,
            propertyChanged: NameChanged);

        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(
            propertyName: "IsSelected",
            returnType: typeof(bool),
            declaringType: typeof(PlayerImageView),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay,
            validateValue: null,
            propertyChanged: IsSelectedChanged);

        /// <summary>
        /// newValue may be null when a binding supplies no value.
        /// </summary>
        private static void ImageChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var widget = (PlayerImageView)bindable;

            // The null-conditional call passes null through, so the model's image is cleared
            // rather than throwing.
            widget._vm.PlayerImage = newValue?.ToString();

        }

        private static void NameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var widget = (PlayerImageView)bindable;

            widget._vm.Name = newValue?.ToString();
        }

        private static void IsSelectedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var widget = (PlayerImageView)bindable;

            // Parses the new value's text, so a stored true becomes "True" and parses back to
            // true.
            widget._vm.IsSelected = bool.Parse(newValue.ToString());
        }

        /// <summary>
        /// Holds the values the inner XAML binds to; it is written only by the three change
        /// callbacks.
        /// </summary>
        public class PlayerImageViewModel : INotifyPropertyChanged
        {
            string _playerImage;
            bool _isSelected;
            string _name;

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Each setter raises PropertyChanged on every assignment without comparing to the old
            /// value.
            /// </summary>
            public string PlayerImage { get { return _playerImage; } set { _playerImage = value; RaiseChanged(nameof(PlayerImage)); } }
            public bool IsSelected { get { return _isSelected; } set { _isSelected = value; RaiseChanged(nameof(IsSelected)); } }
            public string Name { get { return _name; } set { _name = value; RaiseChanged(nameof(Name)); } }

            private void RaiseChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

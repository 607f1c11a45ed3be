
/*
 * A XAML-compiled content view that exposes a bindable string Title and a plain IsRequired flag.
 */
namespace Sporty.Shared.Views.Fields
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpAddTextField : ContentView
    {
        public SpAddTextField()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A plain auto-property, so setting it raises no change notification and XAML bindings
        /// cannot target it.
        /// </summary>
        public bool IsRequired { get; set; }

        public string Title
        {
            set
            {
                // An equal value returns early, so no change notification is raised.
                if (Title == value) return;
                SetValue(TitleProperty, value);
                OnPropertyChanged();
            }
            get => (string)GetValue(TitleProperty);
        }

        /// <summary>
        /// Binds two-way by default and starts as null.
        /// </summary>
        public static BindableProperty TitleProperty = BindableProperty.Create("Title", typeof(string), typeof(SpTextField), default(string), BindingMode.TwoWay);
    }
}

/*
 * A view exposing image, name and selection as bindable properties, mirrored into a private nested
 * view model that serves as the BindingContext of its Content. Each property's change callback
 * copies the new value into the matching view model property, which raises its own notification so
 * the inner XAML updates. This keeps the inner bindings separate from whatever context the view
 * itself receives.
 */
namespace GardaRia.Views;

public partial class PlayerImageView
{
	public static readonly BindableProperty PlayerImageProperty = BindableProperty.Create(nameof(PlayerImage), typeof(string), typeof(PlayerImageView), "", BindingMode.OneWay, propertyChanged: ImageChanged);

    public class PlayerImageViewModel : BindableObject
    {
        private string _playerImage;
        private bool _isSelected;
        private string _name;

        public string PlayerImage { get => _playerImage; set { _playerImage = value; OnPropertyChanged(); } }
        public bool IsSelected { get => _isSelected; set { _isSelected = value; OnPropertyChanged(); } }
        public string Name { get => _name; set { _name = value; OnPropertyChanged(); } }
    }

    public static readonly BindableProperty NameProperty = BindableProperty.Create(nameof(Name), typeof(string), typeof(PlayerImageView), "", BindingMode.OneWay, propertyChanged: NameChanged);

    public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(PlayerImageView), false, BindingMode.OneWay, propertyChanged: IsSelectedChanged);

    private readonly PlayerImageViewModel _vm;

    public PlayerImageView()
    {
	    InitializeComponent();

	    _vm = new PlayerImageViewModel();
        // Only Content gets the inner view model, leaving the view's own BindingContext free for
        // outer bindings to PlayerImage, Name and IsSelected.
        Content.BindingContext = _vm;
    }

    public string PlayerImage
    {
	    get => GetValue(PlayerImageProperty).ToString()!;
	    set
	    {
		    // Returning on an equal value skips SetValue and the extra change notification.
		    if(string.Equals(this.PlayerImage, value))
			    return;

		    SetValue(PlayerImageProperty, value);
		    this.OnPropertyChanged(nameof(PlayerImage));
	    }
    }

    public string Name
    {
	    get => GetValue(NameProperty).ToString()!;
	    set
	    {
		    if(string.Equals(this.Name, value))
			    return;

		    SetValue(NameProperty, value);
		    this.OnPropertyChanged(nameof(Name));
	    }
    }

    public bool IsSelected
    {
	    get
	    {
		    // The stored value is parsed from its string form; if parsing fails, result stays
		    // false.
		    bool.TryParse(GetValue(IsSelectedProperty).ToString(), out bool result);

		    return result;
	    }
	    set
	    {
		    if (IsSelected == value)
			    return;

		    SetValue(IsSelectedProperty, value);
		    this.OnPropertyChanged(nameof(IsSelected));
	    }
    }

    /// <summary>
    /// Runs after PlayerImageProperty changes, whether set from code or through a binding, and
    /// forwards the value to the view model.
    /// </summary>
    private static void ImageChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((PlayerImageView)bindable)._vm.PlayerImage = newValue?.ToString();
    }

    private static void NameChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((PlayerImageView)bindable)._vm.Name = newValue?.ToString();
    }

    /// <summary>
    /// bool.Parse on the string form turns true into "True" and back into true.
    /// </summary>
    private static void IsSelectedChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((PlayerImageView)bindable)._vm.IsSelected = bool.Parse(newValue.ToString());
    }
}

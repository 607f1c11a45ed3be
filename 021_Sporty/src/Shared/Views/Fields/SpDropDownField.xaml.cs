/*
 * A MAUI content view for a titled drop-down picker: bindable properties carry the title,
 * placeholder, item list and selected item, and a tap command moves focus to the inner picker when
 * the view is enabled. ItemSelected is raised only when SelectedItem is assigned through its
 * property setter, not when SetValue is called directly. IsRequired is a plain field whose changes
 * also notify RequiredValue, so an asterisk suffix can show.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using GarmeRen.Models;
using Sporty.Maui.Extensions;

namespace Sporty.Shared.Views.Fields;

public partial class SpDropDownField : ContentView
{
	public SpDropDownField()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Each read of this property builds a new RelayCommand; the IsEnabled check runs at tap time,
	/// so a disabled field ignores taps.
	/// </summary>
	public ICommand FieldTappedCommand => new RelayCommand(() =>
	{
		if (!IsEnabled) return;

		AppDropDownPicker.FocusFix();
	});

	public static BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(SpDropDownField), defaultBindingMode: BindingMode.OneWay);

	public string Title
	{
		get => (string)GetValue(TitleProperty);
		set
		{
			if (string.Equals(Title, value, StringComparison.Ordinal)) return;
			SetValue(TitleProperty, value);
			OnPropertyChanged();
		}
	}

	public static BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(SpDropDownField), defaultBindingMode: BindingMode.OneWay);

	public string Placeholder
	{
		get => (string)GetValue(PlaceholderProperty);
		set
		{
			if (string.Equals(Placeholder, value, StringComparison.Ordinal)) return;
			SetValue(PlaceholderProperty, value); 
			OnPropertyChanged();
		}
	}

	public static BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(SelectListItem<string>), typeof(SpDropDownField), defaultBindingMode: BindingMode.TwoWay);

	public event EventHandler<SelectListItem<string>> ItemSelected;
	public SelectListItem<string> SelectedItem
	{
		get => (SelectListItem<string>)GetValue(SelectedItemProperty);
		set
		{
			// Reassigning the same item returns early, so neither ItemSelected nor the change
			// notification fires; static object.Equals handles null on either side.
			if (Equals(SelectedItem, value)) return;
			SetValue(SelectedItemProperty, value);
			ItemSelected?.Invoke(this, value);
			OnPropertyChanged();
		}
	}

	public static BindableProperty ItemsProperty = BindableProperty.Create(nameof(Items), typeof(ICollection<SelectListItem<string>>), typeof(SpDropDownField), propertyChanged: null, defaultBindingMode: BindingMode.OneWay);

	public ICollection<SelectListItem<string>> Items
	{
		get => (ICollection<SelectListItem<string>>)GetValue(ItemsProperty);
		set
		{
			if (Equals(Items, value)) return;
			SetValue(ItemsProperty, value);
			OnPropertyChanged();
		}
	}

	private bool _isRequired;
	public bool IsRequired
	{
		get => _isRequired;
		set
		{
			if (_isRequired == value) return;
			_isRequired = value;
			// RequiredValue has no backing store, so its change is raised here for bindings to
			// re-read " *" or the empty string.
			OnPropertyChanged(nameof(RequiredValue));
			OnPropertyChanged(nameof(IsRequired));
		}
	}

	public string RequiredValue => IsRequired ? " *" : string.Empty;
}

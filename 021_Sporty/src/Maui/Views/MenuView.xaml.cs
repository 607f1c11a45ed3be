/*
 * Shows a list of strings as a tappable menu. Any change to Items, whether from the setter or a
 * binding, calls RenderItems, which rebuilds one label per string inside MenuItemsStack. Tapping a
 * label runs ItemSelectedCommand with that label's string as the parameter. Title, cancel text and
 * a cancel command are exposed alongside it.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Maui.Views;

[XamlCompilation(XamlCompilationOptions.Skip)]
public partial class MenuView
{
	/// <summary>
	/// Every change of value, whether from the setter or a binding, reaches RenderItems through
	/// ItemsPropertyChanged; the default value is null.
	/// </summary>
	public static BindableProperty ItemsProperty = BindableProperty.Create(nameof(Items), typeof(System.Collections.IEnumerable), typeof(MenuView), default(IEnumerable<string>), defaultBindingMode: BindingMode.OneWay, propertyChanged: ItemsPropertyChanged);
	public static BindableProperty ItemSelectedCommandProperty = BindableProperty.Create(nameof(ItemSelectedCommand), typeof(ICommand), typeof(MenuView), default(ICommand), BindingMode.OneWay);
	public static BindableProperty CancelCommandProperty = BindableProperty.Create(nameof(CancelCommand), typeof(ICommand), typeof(MenuView), default(ICommand), BindingMode.OneWay);

	private static void ItemsPropertyChanged(BindableObject bindable, object oldvalue, object newvalue) =>
		((MenuView)bindable).RenderItems();

    /// <summary>
    /// Title and CancelText are plain fields, not bindable properties; their setters ignore
    /// ordinal-equal values and raise PropertyChanged otherwise.
    /// </summary>
    string title;

    string cancelText = "Cancel";

    public MenuView()
	{
		InitializeComponent();
	}

	public IEnumerable<string> Items
	{
		get => (IEnumerable<string>)GetValue(ItemsProperty);
		set
		{
			// An equal value returns early, so neither SetValue nor a re-render happens.
			if (Equals(Items, value))
				return;

			SetValue(ItemsProperty, value);
			OnPropertyChanged();
		}
	}

	public string CancelText
	{
		get => cancelText;
		set
		{
			if (string.Equals(cancelText, value, StringComparison.Ordinal))
				return;

			cancelText = value;
			OnPropertyChanged();
		}
	}
	
	public string Title
	{
		get => title;
		set
		{
			if (string.Equals(title, value, StringComparison.Ordinal))
				return;

			title = value;
			OnPropertyChanged();
		}
	}

	public ICommand ItemSelectedCommand
	{
		get => (ICommand)GetValue(ItemSelectedCommandProperty);
		set
		{
			if (Equals(ItemSelectedCommand, value))
				return;

			SetValue(ItemSelectedCommandProperty, value);
			OnPropertyChanged();
		}
	}

	public ICommand CancelCommand
	{
		get => (ICommand)GetValue(CancelCommandProperty);
		set
		{
			if (Equals(CancelCommand, value))
				return;

			SetValue(CancelCommandProperty, value);
			OnPropertyChanged();
		}
	}

	public void RenderItems()
	{
		// A null list returns before the clear, so labels from the previous list stay on screen.
		if (Items is null)
			return;

		// Clearing first stops labels from piling up across repeated renders.
		MenuItemsStack.Children.Clear();
		foreach (string item in Items)
		{
			var label = new Label
			{
				Padding = new Thickness(0, 10),
				Text = item,
				HorizontalOptions = LayoutOptions.Start
			};

			// The command is read at build time, so a later ItemSelectedCommand change reaches
			// only labels built by a later render.
			var gr = new TapGestureRecognizer
			{
				CommandParameter = item,
				Command = ItemSelectedCommand,
			};

			label.GestureRecognizers.Add(gr);
			MenuItemsStack.Children.Add(label);
		}
	}
}

/*
 * Shows a list of arbitrary objects in a popup and returns the one the user taps. Setting
 * ItemSource wraps each element in a PickerItem. Its Display text comes from the string itself,
 * from the property named by DisplayProperty read by reflection, or from ToString.
 * SelectItemCommand clears every IsSelected flag, marks the tapped wrapper, stores its underlying
 * object as SelectedItem and dismisses the popup with that object as the result. Set
 * DisplayProperty before ItemSource, because display text is computed only when ItemSource
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Windows.Input;
using GarmeRen.Models;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SportyListPopup : Popup
	{
		/// <summary>
		/// Wraps one source element with its display text and selection flag; each setter raises a
		/// change notification only when the value actually differs.
		/// </summary>
		public class PickerItem : BindableModel
		{
			private string _display;

			public string Display
			{
				get => _display;
				set
				{
					if (string.Equals(_display, value, StringComparison.Ordinal))
						return;
					_display = value;
					OnPropertyChanged(nameof(Display));
				}
			}

			private object _item;

			public object Item
			{
				get => _item;
				set
				{
					if (Equals(_item, value))
						return;
					_item = value;
					OnPropertyChanged(nameof(Item));
				}
			}

			private bool _isSelected;
			
			public bool IsSelected
			{
				get => _isSelected;
				set
				{
					if (_isSelected == value)
						return;
					_isSelected = value;
					OnPropertyChanged(nameof(IsSelected));
				}
			}
		}
		
		public static BindableProperty ItemSourceProperty = BindableProperty.Create(
			propertyName: nameof(ItemSource),
			returnType: typeof(IList),
			defaultValue: default(IList),
			propertyChanged: ItemSourcePropertyChanged,
			declaringType: typeof(SportyListPopup), defaultBindingMode: BindingMode.OneWay);
		
		private List<PickerItem> _items;
		private string _displayProperty;
		
		static void ItemSourcePropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
		{
			var d = (SportyListPopup) bindable;
			// An earlier selection is cleared whenever the source changes, even to null; in that
			// case Items keeps its previous list.
			d.SelectedItem = null;
			if (newvalue == null)
				return;

			var items = (IList)newvalue;
			
			var builder = new List<PickerItem>();
			foreach (var item in items)
			{
				var p = new PickerItem()
				{
					Item = item
				};
				
				if (item is string)
					p.Display = item.ToString();
				else
				{
					if (d.DisplayProperty != null)
					{
						var property = item.GetType().GetProperty(d.DisplayProperty);
						// If the named property is not found on the element's runtime type, or its
						// value is null, Display stays null; for example DisplayProperty "Name" on
						// an object without Name gives no text.
						p.Display = property?.GetValue(item)?.ToString();
					}
					else
						p.Display = item?.ToString();
				}
				
				builder.Add(p);
			}
			
			d.Items = builder;
			d.OnPropertyChanged("Items");
		}

		public List<PickerItem> Items
		{
			get => _items;
			set
			{
				if (Equals(_items, value))
					return;
				_items = value;
				// The command getter returns a new Command on every read, so raising its change
				// makes bindings fetch a fresh one.
				OnPropertyChanged("SelectItemCommand");
				OnPropertyChanged();
			}
		}

		public string DisplayProperty
		{
			get => _displayProperty;

			set
			{
				if (string.Equals(_displayProperty, value, StringComparison.Ordinal))
					return;
				_displayProperty = value;
				OnPropertyChanged();
			}
		}

		public SportyListPopup()
		{
			InitializeComponent();
		}

		private string _title;

		public string Title
		{
			get => _title;

			set
			{
				if (string.Equals(_title, value, StringComparison.Ordinal))
					return;
				_title = value;
				OnPropertyChanged();
			}
		}
		
		/// <summary>
		/// Assigning the same list instance is ignored, so changes made inside an already-set list
		/// do not rebuild Items; assign a new list to refresh.
		/// </summary>
		public IList ItemSource
		{
			get => (IList) GetValue(ItemSourceProperty);
			set
			{
				if (Equals(ItemSource, value))
					return;
				SetValue(ItemSourceProperty, value);
				OnPropertyChanged();
			}
		}
		
		/// <summary>
		/// Expects a non-null PickerItem parameter, and Items must already be built from ItemSource
		/// before it runs.
		/// </summary>
		public ICommand SelectItemCommand => new Command<PickerItem>(item =>
		{
			foreach (var i in Items)
				i.IsSelected = false;

			SelectedItem = item.Item;
			item.IsSelected = true;
			Dismiss(SelectedItem);
		});

		private Color _primaryColor;

		public Color PrimaryColor
		{
			get => _primaryColor;
			set
			{
				if (_primaryColor == value)
					return;

				_primaryColor = value;
				OnPropertyChanged();
			}
		}

		private object _selectedItem;

		public object SelectedItem
		{
			get => _selectedItem;
			set
			{
				if (Equals(_selectedItem, value))
					return;
				_selectedItem = value;
				OnPropertyChanged(nameof(SelectItemCommand));
				OnPropertyChanged();
			}
		}
	}
}

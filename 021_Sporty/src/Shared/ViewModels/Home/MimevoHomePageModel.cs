using System.Collections.ObjectModel;
using Microsoft.Maui.Devices;
using GarmeRen.Models;
using Sporty.Shared.Dto;

namespace Sporty.Shared.ViewModels.Home
{
	/// <summary>
	/// Home page model for the Mimevo organisation; splits the screen height into fifths, giving
	/// three to the menu carousel and two to the top area.
	/// </summary>
	public class MimevoHomePageModel : BaseCustomHomePageModel
	{
		private const string Blue = "#004990";
		public MimevoHomePageModel():
			base(NamedOrg.Mimevo)
		{
			// Height in device-independent units divided by five. Example: 2400 px at density 3
			// gives 800, so h is 160, CarMaxHeight 480 and TopHeight 300.
			var h = DeviceDisplay.MainDisplayInfo.Height/DeviceDisplay.MainDisplayInfo.Density/5;
			CarMaxHeight = h * 3;
			// The 20 units taken off the top area leave room for other content on the screen.
			TopHeight = h * 2 - 20;
		}

		private double _carMaxHeight;
		public double CarMaxHeight
		{
			get => _carMaxHeight;
			set
			{
				if (_carMaxHeight == value)
				{
					return;
				}
				_carMaxHeight = value;
				OnPropertyChanged(nameof(CarMaxHeight));
			}
		}

		private double _topHeight;
		public double TopHeight
		{
			get => _topHeight;
			private set
			{
				if (_topHeight == value)
				{
					return;
				}
				_topHeight = value;
				OnPropertyChanged(nameof(TopHeight));
			}
		}

		private ObservableCollection<MenuItemPage> _menuItemPages;

		public ObservableCollection<MenuItemPage> MenuItemsPages
		{
			get => _menuItemPages;
			set
			{
				if (Equals(_menuItemPages, value))
				{
					return;
				}
				_menuItemPages = value;
				OnPropertyChanged(nameof(MenuItemsPages));
			}
		}

		protected override void OnHomePageSettingsLoaded(HomePageDto homepageDto)
		{
			var paged = MenuItemPage.Paged(homepageDto.MenuItems, IconPageSize);
			MenuItemsPages = new ObservableCollection<MenuItemPage>(paged);
			// Overwrites the organisation's navigation bar colour with the fixed Mimevo blue, so
			// any colour sent in the homepage settings is replaced.
			homepageDto.OrganisationSetting.NavigationBarColour = Blue;
			OnPropertyChanged(nameof(MenuItemsPages));
		}
	}
}

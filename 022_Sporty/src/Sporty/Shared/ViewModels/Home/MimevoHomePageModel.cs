/*
 * Home page model for the Mimevo organisation. Once the base class hands over loaded homepage
 * settings, it rebuilds the bound menu pages and fixes the navigation bar colour to a single blue.
 */
using System.Collections.ObjectModel;
using GarmeRen.Models;
using Sporty.Shared.Dto;

namespace Sporty.Shared.ViewModels.Home
{
    /// <summary>
    /// Home screen for Mimevo that lays out menu icons in pages of IconPageSize.
    /// </summary>
    public class MimevoHomePageModel : BaseCustomHomePageModel
    {
        private const string Blue = "#004990";
        
        private ObservableCollection<MenuItemPage> _menuItemsPages;

        public MimevoHomePageModel() : base(NamedOrg.Mimevo)
        {
        }

        protected override void OnHomePageSettingsLoaded(HomePageDto homepageDto)
        {
            // Each load replaces the whole collection rather than merging into the previous pages.
            MenuItemsPages = new ObservableCollection<MenuItemPage>(MenuItemPage.Paged(homepageDto.MenuItems, IconPageSize));
            // Writes into the received DTO's settings object, overriding whatever colour the
            // organisation supplied.
            homepageDto.OrganisationSetting.NavigationBarColour = Blue;
            OnPropertyChanged(nameof(MenuItemsPages));
        }

        public ObservableCollection<MenuItemPage> MenuItemsPages
        {
            get => _menuItemsPages;
            set
            {
                if (Equals(_menuItemsPages, value)) return;
                _menuItemsPages = value;
                OnPropertyChanged(nameof(MenuItemsPages));
            }
        }
    }
}

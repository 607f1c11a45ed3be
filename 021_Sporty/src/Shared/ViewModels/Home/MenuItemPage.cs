/*
 * Splits a collection of homepage menu items into consecutive pages of a given maximum size. Each
 * page exposes its items through a property that raises a change notification when the whole list
 * is replaced, but not when items are added to it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.ViewModels.Home
{
    public class MenuItemPage : INotifyPropertyChanged
    {
        private List<HomepageMenuItem> items = new List<HomepageMenuItem>();
        public List<HomepageMenuItem> Items
        {
            get => items;
            set
            {
                // Assigning the same list again returns early and raises no notification.
                if (object.Equals(items, value)) return;
                items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Always returns at least one page, even for empty input. For example, 7 items with
        /// maxPerPage 3 give pages of 3, 3 and 1.
        /// </summary>
        public static MenuItemPage[] Paged(ICollection<HomepageMenuItem> menuItems, int maxPerPage)
        {
            var result = new List<MenuItemPage>();
            var currentPage = new MenuItemPage();
            result.Add(currentPage);

            foreach (var menuItem in menuItems)
            {
                // A page is opened only when another item arrives, so a count that divides evenly
                // leaves no trailing empty page.
                if (currentPage!.Items.Count >= maxPerPage)
                {
                    currentPage = new MenuItemPage();
                    result.Add(currentPage);
                }

                currentPage.Items.Add(menuItem);
            }

            return result.ToArray();
        }
    }
}

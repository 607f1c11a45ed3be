/*
 * Splits homepage menu items into bindable pages of bounded size. Paged walks the input once, in
 * order, filling the current page and starting a new one once it holds maxPerPage items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.ViewModels.Home
{
    public class MenuItemPage : INotifyPropertyChanged
    {
        private List<HomepageMenuItem> _items = new List<HomepageMenuItem>();

        public List<HomepageMenuItem> Items
        {
            get => _items;
            set
            {
                // Reference equality: assigning the same list instance raises nothing.
                if (Equals(_items, value)) return;
                _items = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Example: 5 items with maxPerPage 2 give pages of 2, 2 and 1. Empty input still returns
        /// one empty page. A maxPerPage of 0 or less leaves the first page empty and puts each item
        /// on a page of its own.
        /// </summary>
        public static MenuItemPage[] Paged(ICollection<HomepageMenuItem> menuItems, int maxPerPage)
        {
            List<MenuItemPage> pages = new List<MenuItemPage>();
            
            MenuItemPage page = new MenuItemPage();
            pages.Add(page);
            foreach (HomepageMenuItem menusJson in menuItems)
            {
                if (page.Items.Count >= maxPerPage)
                {
                    page = new MenuItemPage();
                    pages.Add(page);
                }
                page.Items.Add(menusJson);
            }

            return pages.ToArray();
        }
        
        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this,new PropertyChangedEventArgs(propertyName));
        }

    }
}

/*
 * Page whose Content setter replaces the base one so that it raises a property-changed
 * notification, and does so only when the view really changes.
 */
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages
{
    public class AdPage : SportyPage
    {
        public new View Content 
        { 
            get => base.Content; 
            set 
            { 
                if (Equals(Content, value)) return;
                base.Content = value;
                OnPropertyChanged();
            }
        }
    }
}

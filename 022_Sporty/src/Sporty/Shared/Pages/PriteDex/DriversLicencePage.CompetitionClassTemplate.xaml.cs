using Sporty.Api.PriteDex.Models;
using Sporty.Shared.ViewModels.PriteDex;
using Sporty.Shared.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    /// <summary>
    /// Detailed information about the license from PriteDex, in addition to the number and class.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriversLicencePage : ContentPage
    {
        /// <summary>
        /// Item template for the licence's competition classes: a label showing the class name.
        /// </summary>
        private DataTemplate CreateCompetitionClassTemplate()
        {
            // The factory runs once per item shown, repeating the style lookup for each label.
            return new DataTemplate(() =>
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, nameof(LicenceClass.Name));
                label.Style = FindStyle("TextValue");
                return label;
            });
        }

        /// <summary>
        /// Page resources win over application resources with the same key; returns null when
        /// neither holds the key or the value isn't a Style.
        /// </summary>
        private Style FindStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value as Style;
            if (Microsoft.Maui.Controls.Application.Current?.Resources != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            return null;
        }
    }
}

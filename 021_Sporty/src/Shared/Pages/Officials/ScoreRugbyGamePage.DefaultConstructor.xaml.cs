/*
 * Constructs the page with no arguments and only loads its XAML layout; this constructor sets no
 * binding context.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using GarmeRen.Officials;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.ViewModels;
using Microsoft.Maui.Graphics;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreRugbyGamePage : ContentPage
    {
        

        #region Constructor .ctor

        public ScoreRugbyGamePage()
        {
            // Loads the page's XAML, so controls named in the markup are null until this call
            // returns.
            InitializeComponent();
        }

        #endregion
    }
}

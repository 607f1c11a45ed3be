/*
 * Code-behind for a page whose whole layout comes from its XAML markup, compiled at build time.
 */
using System.CodeDom.Compiler;
using Sporty.Shared.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SingleAppSettingsPage : SportyPage
    {
        public SingleAppSettingsPage()
        {
            // Builds the elements declared in XAML, so it must run before any of them are used.
            InitializeComponent();
        }
    }
}

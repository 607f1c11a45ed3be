using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials {
    [XamlFilePath("Pages\\Officials\\ScoreHockeyGamePage.xaml")]
    public partial class ScoreHockeyGamePage : ContentPage {}
}

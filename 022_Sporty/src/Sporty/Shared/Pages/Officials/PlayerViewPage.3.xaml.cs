using Sporty.Shared.Interfaces;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerViewPage : IPage
    {
    }
}

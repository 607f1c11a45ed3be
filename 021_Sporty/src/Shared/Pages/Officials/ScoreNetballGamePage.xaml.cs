using GarmeRen.Officials;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ScoreNetballGamePage : ContentPage
{
}

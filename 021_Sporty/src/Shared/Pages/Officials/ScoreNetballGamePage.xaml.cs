using GarmeRen.Officials;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ScoreNetballGamePage : ContentPage
{
    // PageFactory creates the page by type (Activator) and sets its BindingContext afterwards.
    public ScoreNetballGamePage() => InitializeComponent();
}

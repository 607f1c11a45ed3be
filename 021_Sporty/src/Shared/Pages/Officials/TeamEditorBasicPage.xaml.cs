using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamEditorBasicPage : ContentPage
{
    /// <summary>
    /// Cast throws unless BindingContext is this model.
    /// </summary>
    private TeamEditorBasicPageModel Vm => (TeamEditorBasicPageModel)BindingContext;
    public TeamEditorBasicPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
                
        // Reloads on every appearance, including returns from pages pushed on top.
        Vm.Load();
        
        // Force a layout update so the grid always fits available space
        ((IView)MemberList).InvalidateMeasure();
    }
}

/*
 * Builds the basketball scoring page around a supplied page model, which becomes its binding
 * context.
 */
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.Controls;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreBasketballGamePage : ContentPage
{
    public ScoreBasketballGamePage(ScoreBasketballGamePageModel model) : base()
    {
        // The model is set before the XAML loads, so bindings see it as soon as they are created.
        BindingContext = model;
        InitializeComponent();
    }
}

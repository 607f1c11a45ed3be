using System.Diagnostics;
using Microsoft.Maui.Controls;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Application.Extensions;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreNetballGamePage : ContentPage
{
	/// <summary>
	/// Receives its page model through the constructor, so the page can only be built where that
	/// model can be supplied.
	/// </summary>
	public ScoreNetballGamePage(ScoreNetballGamePageModel viewModel)
	{
        try{
            InitializeComponent();
            BindingContext = viewModel;
        }
        catch(Exception ex)
        {
            // XAML load failures are reported through the page model's notifications instead of
            // propagating out of the constructor.
            viewModel.Notifications.Error($"{ex.Message} - {ex.StackTrace}", new[] { ex }).ConfigureAwait(false);
        }
	}
}

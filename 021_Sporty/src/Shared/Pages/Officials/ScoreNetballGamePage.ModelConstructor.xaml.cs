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
            // XAML load failures are written to the debug output instead of propagating out of the
            // constructor (the page model has no notifications).
            Debug.WriteLine($"{ex.Message} - {ex.StackTrace}");
        }
	}
}

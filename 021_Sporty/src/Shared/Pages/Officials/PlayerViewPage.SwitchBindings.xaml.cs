/*
 * Binds the captain and goalkeeper switches to the view model in code: both are enabled only when
 * editing is allowed, and toggles write back to the member.
 */
namespace Sporty.Shared.Pages.Officials;

public partial class PlayerViewPage : ContentPage
{
	public PlayerViewPage()
	{
		// This must run first so the named switches exist before bindings attach.
		InitializeComponent();
		IsCaptain.SetBinding(Switch.IsEnabledProperty, static (Sporty.Shared.ViewModels.Officials.PlayerViewViewModel b) => b.CanEdit);
		// TwoWay pushes user toggles into Member.IsCaptain as well as displaying it.
		IsCaptain.SetBinding(Switch.IsToggledProperty, static (Sporty.Shared.ViewModels.Officials.PlayerViewViewModel b) => b.Member.IsCaptain, mode: global::Microsoft.Maui.Controls.BindingMode.TwoWay);
		// The goalkeeper switch is hidden entirely when it can't be set.
		IsGoalkeeper.SetBinding(Switch.IsVisibleProperty, static (Sporty.Shared.ViewModels.Officials.PlayerViewViewModel b) => b.CanSetGoalkeeper);
		IsGoalkeeper.SetBinding(Switch.IsEnabledProperty, static (Sporty.Shared.ViewModels.Officials.PlayerViewViewModel b) => b.CanEdit);
		IsGoalkeeper.SetBinding(Switch.IsToggledProperty, static (Sporty.Shared.ViewModels.Officials.PlayerViewViewModel b) => b.Member.IsGoalkeeper, mode: global::Microsoft.Maui.Controls.BindingMode.TwoWay);
	}
}

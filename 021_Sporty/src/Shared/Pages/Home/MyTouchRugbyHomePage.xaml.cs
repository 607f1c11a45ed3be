/*
 * Page code-behind whose constructor builds the layout declared in its XAML.
 */
namespace Sporty.Shared.Pages.Home;

public partial class MyTouchRugbyHomePage : ContentPage
{
	public MyTouchRugbyHomePage()
	{
		InitializeComponent();
	}
}


/*
 * A content view whose constructor only builds its layout from the paired XAML markup.
 */
namespace Sporty.Shared.Views
{
	public partial class AppPoorConnectionBar : ContentView
	{
		public AppPoorConnectionBar()
		{
			InitializeComponent();
		}
	}
}

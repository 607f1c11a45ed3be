/*
 * A content view whose constructor only loads its layout from the paired XAML.
 */
using Sporty.Shared.Managers;

namespace Sporty.Shared.Views
{
	public partial class AppOfflineBar : ContentView
	{
		public AppOfflineBar()
		{
			InitializeComponent();
		}
	}
}
